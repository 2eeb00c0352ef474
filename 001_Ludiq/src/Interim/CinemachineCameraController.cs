using Cinemachine;
using UnityEngine;

/// <summary>
/// Interim, until issue 10 brings 001_Ludiq/src/CinemachineCameraController.cs into the build (it
/// needs the player): the part GlobalGameController.LoadOptions uses, the level's camera rig with
/// its modern free-look camera. Delete this file then.
/// </summary>
public class CinemachineCameraController : MonoBehaviour
{
    public static CinemachineCameraController Instance;
    public CinemachineFreeLook modernCamera;

    private void Awake()
    {
        Instance = this;
    }
}
