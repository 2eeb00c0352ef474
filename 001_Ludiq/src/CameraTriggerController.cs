/*
 * Keeps a list of active camera ease triggers and drives the Cinemachine camera from the first
 * entry. Adding, removing or clearing re-evaluates the list; the camera is eased only when the
 * front trigger changes, and EndFixed runs once the list is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class CameraTriggerController : MonoBehaviour
{
    [SerializeField] private LayerMask layerMask;
    [SerializeField] private List<CameraEaseTrigger> easeTriggers;
    [SerializeField] CameraEaseTrigger currentTrigger;
    public static CameraTriggerController Instance;
    void Awake()
    {
        Instance = this;
    }

    public void AddEaseTrigger(CameraEaseTrigger trigger)
    {
        easeTriggers.Add(trigger);
        SetNewTrigger();
    }

    public void RemoveEaseTrigger(CameraEaseTrigger trigger)
    {
        easeTriggers.Remove(trigger);
        SetNewTrigger();
    }

    void SetNewTrigger()
    {
        if(easeTriggers.Count > 0)
        {
            // The earliest-added trigger still present wins; adding B while A is active leaves A
            // in control until A is removed.
            CameraEaseTrigger trigger = easeTriggers[0];
            // Returning here stops the ease restarting when a trigger is added behind the current
            // one.
            if (trigger == currentTrigger)
                return;
            currentTrigger = trigger;

            if (trigger.easeDirection)
                CinemachineCameraController.Instance.EaseCameraControllerX(trigger.TurnAngle, trigger.turnSpeed);
            if (trigger.easeZoom)
                CinemachineCameraController.Instance.EaseCameraControllerY(trigger.zoomLevel, trigger.zoomSpeed);
        }
        else
        {
            currentTrigger = null;
            CinemachineCameraController.Instance.EndFixed();
        }
    }

    internal void Reset()
    {
        easeTriggers.Clear();
        SetNewTrigger();
    }
}
