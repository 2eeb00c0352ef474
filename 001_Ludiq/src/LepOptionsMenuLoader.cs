/*
 * Moves option values between the options UI and GlobalGameController.Instance. LoadToUI first has
 * the global controller load its stored options, then copies each value into its widget. Save
 * copies the widgets back, applies the camera choice through SetUp, and then asks the global
 * controller to persist everything. SetQuality changes the Unity quality level at once and fires a
 * named event. SetActiveCamera disables the Cinemachine free-look camera when the active-camera
 * option is on and enables it when it is off.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LepOptionsMenuLoader : MonoBehaviour
{
    [SerializeField]
    private Slider cameraSensitivitySlider = null;
    [SerializeField]
    private Toggle invertCameraToggle = null;

    [SerializeField]
    private TMP_Dropdown qualityDropdown = null;
    [SerializeField]
    private Toggle vsyncToggle = null;

    [SerializeField]
    private Toggle disableTouch = null;

    [SerializeField]
    private Toggle movableStick = null;
    [SerializeField]
    private Toggle centerStick = null;

    [SerializeField]
    private Toggle activeCamera = null;
    [SerializeField]
    private Toggle suggestiveCamera = null;

    [SerializeField]
    private Cinemachine.CinemachineFreeLook modernCamera = null;

    public void LoadToUI()
    {
        GlobalGameController.Instance.LoadOptions();
        cameraSensitivitySlider.value = GlobalGameController.Instance.cameraSensitivity;
        invertCameraToggle.isOn = GlobalGameController.Instance.invertCamera;
        qualityDropdown.value = GlobalGameController.Instance.qualitySetting;
        vsyncToggle.isOn = GlobalGameController.Instance.vSync;
        disableTouch.isOn = GlobalGameController.Instance.disableTouch;
        movableStick.isOn = GlobalGameController.Instance.movableStick;
        centerStick.isOn = GlobalGameController.Instance.centerStick;
        activeCamera.isOn = GlobalGameController.Instance.activeCamera;
        // suggestiveCamera is optional and mirrors the same activeCamera value.
        if (suggestiveCamera != null)
        {
            suggestiveCamera.isOn = GlobalGameController.Instance != null ? GlobalGameController.Instance.activeCamera : true;
        }
    }

    public void Save()
    {
        // The slider value is truncated to an int, so 3.9 is stored as 3.
        GlobalGameController.Instance.cameraSensitivity = (int)cameraSensitivitySlider.value;
        GlobalGameController.Instance.invertCamera = invertCameraToggle.isOn;
        GlobalGameController.Instance.qualitySetting = qualityDropdown.value;
        GlobalGameController.Instance.vSync = vsyncToggle.isOn;
        GlobalGameController.Instance.disableTouch = disableTouch.isOn;
        GlobalGameController.Instance.movableStick = movableStick.isOn;
        GlobalGameController.Instance.centerStick = centerStick.isOn;
        GlobalGameController.Instance.activeCamera = activeCamera.isOn;
        // Runs after every field is written, so SetUp reads the new activeCamera value.
        SetUp();
        GlobalGameController.Instance.SaveOptions();
    }

    void SetUp()
    {
        SetActiveCamera(GlobalGameController.Instance.activeCamera);
    }

    public void SetQuality(int value)
    {
        QualitySettings.SetQualityLevel(value);
        // Looks up the NamedEventHelper on this same GameObject on each call.
        GetComponent<Altara.Events.NamedEventHelper>().Trigger("QualityChanged");
    }

    public void SetActiveCamera(bool value)
    {
        // Null-checked so a menu without a free-look camera still works; a value of true disables
        // it.
        if (modernCamera != null)
        {
            modernCamera.enabled = !value;
        }
    }
}
