/*
 * An empty subclass that inherits all of its behaviour from InterpolatedTransformUpdater.
 */
using UnityEngine;

public class InterpolatedTransformUpdater_HighPriority : InterpolatedTransformUpdater
{

}
