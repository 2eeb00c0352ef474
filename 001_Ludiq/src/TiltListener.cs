/*
 * Base for receivers of a platform's normalized tilt; does nothing by default.
 */
using UnityEngine;

public class TiltListener : MonoBehaviour
{
    TiltInteractable tiltInteractable;

    public virtual void UpdateListener(float normalizedValue)
    {
        
    }
}
