/*
 * Applies the touch options from GlobalGameController to the touch input setup, so SetUp must run
 * after that instance exists.
 */
using InControl;
using UnityEngine;

public class InControlLoader : MonoBehaviour
{
    [SerializeField]
    private GameObject touchCamera;

    [SerializeField]
    private TouchStickControl touchStick;

    private bool disableTouchControls;
    private bool movableJoystick;
    private bool centerJoystick;

    public void SetUp()
    {
        disableTouchControls = GlobalGameController.Instance.disableTouch;
        movableJoystick = GlobalGameController.Instance.movableStick;
        centerJoystick = GlobalGameController.Instance.centerStick;

        // The touch camera is shown only on mobile or in the editor, and only while touch control
        // is not disabled.
        if ((Application.isMobilePlatform || Application.isEditor) && !disableTouchControls)
        {
            touchCamera.SetActive(true);
        }
        else
        {
            touchCamera.SetActive(false);
        }

        touchStick.allowDragging = movableJoystick;
        touchStick.snapToInitialTouch = centerJoystick;
    }
}
