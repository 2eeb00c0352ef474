/*
 * Feeds the player's camera-stick input into two free-look cameras each frame, scaled by the
 * global sensitivity setting. It also manages a third, fixed free-look that is enabled while
 * scripted easing steers the view. Easing calls set a target X angle or Y value and a speed. Any
 * stick input cancels easing and returns to free mode. When the scaled game delta is zero, the
 * cameras' input values are zeroed instead. Awake registers the singleton and starts with the
 * fixed camera off.
 */
using UnityEngine;
using Cinemachine;

public class CinemachineCameraController : MonoBehaviour
{
    public static CinemachineCameraController Instance;
    public CharacterMachine_Lep lepController;
    public CinemachineFreeLook orbitalCamera;
    public CinemachineFreeLook fixedOrbitalCamera;
    public CinemachineFreeLook modernCamera;
    public CinemachineImpulseSource impulseSource;
    public Transform cameraTransform;

    public enum CameraMode
    {
        Free,
        Fixed
    }
    public CameraMode cameraMode;

    /// <summary>
    /// A sensitivity of s gives (s+1)/4+0.5, so s=3 gives 1.5 and s=0 gives 0.75. Below, the X axis
    /// max speed is this value times 175.
    /// </summary>
    public float cameraXSpeed { get => (GlobalGameController.Instance.cameraSensitivity + 1) / 4f + 0.5f; }
    public float cameraYSpeed { get => (GlobalGameController.Instance.cameraSensitivity + 1) / 4f + 0.5f; }


    Vector3 cameraInput;
    bool isEasingX;
    bool isEasingY;
    float easeYSpeed;
    float easeXSpeed;
    float easeYValue;
    float easeXValue;

    /// <summary>
    /// This setter also switches mode. True enables the fixed camera. False runs SetModeOrbital,
    /// which clears both easing flags as well.
    /// </summary>
    public bool IsEasingX { 
        set{ 
            isEasingX = value;
            if (value)
            {
                SetModeFixed();
            } 
            else
            {
                SetModeOrbital();
            }
        }
    }
    public bool IsEasingY { get => isEasingY; set => isEasingY = value; }
    public float EaseYSpeed { set => easeYSpeed = value; }
    public float EaseXSpeed { set => easeXSpeed = value; }
    public float EaseYValue { get => easeYValue; set => easeYValue = value; }
    public float EaseXValue { set => easeXValue = value; }
    public float GetCameraY { get => orbitalCamera.m_YAxis.Value; }

    /// <summary>
    /// The frame delta is multiplied by a global time scale; zero means the game is paused and only
    /// the input-zeroing branch runs.
    /// </summary>
    private float gameDelta => Time.deltaTime * NordeLix.GlobalController.timeScale;

    private void Awake()
    {
        Instance = this;
        fixedOrbitalCamera.enabled = false;
    }



    void Update()
    {
       
        if (gameDelta > 0)
        {
            cameraInput.x = lepController.characterActions.CameraMoveInput.X;
            cameraInput.y = lepController.characterActions.CameraMoveInput.Y;
            if (GlobalGameController.Instance.invertCamera)
            {
                cameraInput.y *= -1;
            }

            orbitalCamera.m_XAxis.m_MaxSpeed = cameraXSpeed * 175;
            orbitalCamera.m_YAxis.m_MaxSpeed = cameraYSpeed;

            orbitalCamera.m_XAxis.m_InputAxisValue = cameraInput.x * cameraXSpeed;
            orbitalCamera.m_YAxis.m_InputAxisValue = cameraInput.y * cameraYSpeed;

            modernCamera.m_XAxis.m_MaxSpeed = cameraXSpeed * 175;
            modernCamera.m_YAxis.m_MaxSpeed = cameraYSpeed;

            modernCamera.m_XAxis.m_InputAxisValue = cameraInput.x * cameraXSpeed;
            modernCamera.m_YAxis.m_InputAxisValue = cameraInput.y * cameraYSpeed;
            
            

            // Any nonzero stick input, however small, ends easing. Setting IsEasingX false already
            // calls SetModeOrbital, so the fixed camera is off after this block.
            if (cameraInput.magnitude > 0)
            {
                IsEasingX = false;
                IsEasingY = false;

                if(cameraMode == CameraMode.Fixed)
                {
                    SetModeOrbital();
                }
            }
            if (isEasingX)
            {
                EaseX();
            }
            if (isEasingY)
            {
                EaseY();
            }
        } else
        {
            orbitalCamera.m_XAxis.m_InputAxisValue = 0;
            orbitalCamera.m_YAxis.m_InputAxisValue = 0;

            modernCamera.m_XAxis.m_InputAxisValue = 0;
            modernCamera.m_YAxis.m_InputAxisValue = 0;
        }
    }

    void EaseY() {
        // MoveTowards moves at a constant 10×speed per scaled second and stops exactly on the
        // target. Both the fixed and orbital Y values are eased, so they match when the mode
        // switches back.
        fixedOrbitalCamera.m_YAxis.Value = Mathf.MoveTowards(fixedOrbitalCamera.m_YAxis.Value, easeYValue, gameDelta * easeYSpeed * 10);
        orbitalCamera.m_YAxis.Value = Mathf.MoveTowards(orbitalCamera.m_YAxis.Value, easeYValue, gameDelta * easeYSpeed * 10);
    }

    void EaseX()
    {
        // LerpAngle goes the short way around 360° and closes a fraction gameDelta*easeXSpeed*20
        // of the gap each frame. A speed of 5 passed to EaseCameraControllerX becomes 0.5, giving
        // a factor of 10×gameDelta. Only the fixed camera's X is eased.
        fixedOrbitalCamera.m_XAxis.Value = Mathf.LerpAngle(fixedOrbitalCamera.m_XAxis.Value, easeXValue, gameDelta * easeXSpeed * 20);
    }

    void SwitchCameraMode(int mode)
    {
        // 0 disables the fixed camera and 1 enables it; any other value changes nothing.
        switch (mode)
        {
            // Orbital
            case 0:
                fixedOrbitalCamera.enabled = false;
                break;
            // Fixed
            case 1:
                fixedOrbitalCamera.enabled = true;
                break;
        }
    }

    public void EaseCameraControllerX(float turnAngle, float speed) {
        // Setting IsEasingX true already enables fixed mode. A speed of zero or less then calls
        // SetModeOrbital, which clears the easing flags, so that call cancels easing instead of
        // starting it.
        IsEasingX = true;
        easeXValue = turnAngle;
        easeXSpeed = speed / 10;
        if(speed > 0)
        {
            SetModeFixed();
        } else
        {
            SetModeOrbital();
        }
    }
    public void EaseCameraControllerY(float zoomLevel, float speed) {
        // Y easing does not change the camera mode.
        IsEasingY = true;
        easeYValue = zoomLevel;
        easeYSpeed = speed;

        
    }

    public void Impulse(Vector3 power)
    {
        impulseSource.GenerateImpulse(power);
    }

    public void SetFreeLookXAxis(float value)
    {
        orbitalCamera.m_XAxis.Value = value;
    }

    public void EndFixed()
    {
        SetModeOrbital();
    }
    /// <summary>
    /// Clearing both flags here means every return to free mode also stops both easings.
    /// </summary>
    void SetModeOrbital()
    {
        isEasingX = false;
        isEasingY = false;
        cameraMode = CameraMode.Free;
        fixedOrbitalCamera.enabled = false;
    }
    void SetModeFixed()
    {
        cameraMode = CameraMode.Fixed;
        fixedOrbitalCamera.enabled = true;
    }
    
}
