/*
 * Gives the game controller's Lep transform, or a true null when Unity treats it as destroyed.
 */
using UnityEngine;

public class LepTransformProvider : MonoBehaviour, ITransformProvider
{
    public Transform Transform => GameController.Instance.Lep.transform ? GameController.Instance.Lep.transform : null;
}
