/*
 * Supplies the current main camera's transform, looked up on every access, or null when there is
 * no main camera.
 */
using UnityEngine;

public class MainCameraTransformProvider : MonoBehaviour, ITransformProvider
{
    public Transform Transform => Camera.main != null ? Camera.main.transform : null;
}
