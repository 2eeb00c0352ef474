using UnityEngine;

/// <summary>
/// A trigger volume that eases the camera while the player is inside: towards the direction the
/// volume faces (TurnAngle) and/or to a zoom level, through CameraTriggerController.
/// </summary>
public class CameraEaseTrigger : MonoBehaviour
{
    public bool easeDirection = true;
    public float turnSpeed = 1f;
    public bool easeZoom;
    public float zoomLevel = 0.5f;
    public float zoomSpeed = 1f;

    /// <summary>The camera's orbit angle to ease to: the volume's own heading, in degrees.</summary>
    public float TurnAngle => transform.eulerAngles.y;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player") && CameraTriggerController.Instance != null)
        {
            CameraTriggerController.Instance.AddEaseTrigger(this);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player") && CameraTriggerController.Instance != null)
        {
            CameraTriggerController.Instance.RemoveEaseTrigger(this);
        }
    }
}
