/*
 * Holds the game options that persist between scenes and is the shared entry point for changing
 * scenes and saving. On Start it waits for the persistence service and picks a save slot if none
 * is current. The first copy then becomes the singleton and reads its option values from the save,
 * while any later copy tells the existing instance to reload options. SaveOptions writes the
 * fields under string keys and LoadOptions reads them back, so the two must use the same keys.
 */
using UnityEngine.SceneManagement;
using System.Collections;
using Altara.Persistence;
using UnityEngine;

public class GlobalGameController : MonoBehaviour
{
    public static GlobalGameController Instance;
    [SerializeField]
    private string loadScene = "LoadingScene";
    public string nextScene;
    public string prevScene;
    public float Version = .0001f;

    //Options Vars
    #region Options
    public bool invertCamera;
    public int qualitySetting;
    public bool vSync;
    public bool disableTouch;
    public int cameraSensitivity = 2;
    public bool movableStick = true;
    public bool centerStick = true;
    public bool activeCamera = true;
    public bool suggestiveCamera = true;
    #endregion

    private void Awake()
    {
    }
    private void Start()
    {
        StartCoroutine(InitializeRoutine());
    }
    private IEnumerator InitializeRoutine()
    {
        // Saves cannot be read until the persistence service reports ready, so this checks again
        // once per frame.
        while (!PersistenceService.IsReady)
        {
            yield return null;
        }

        if (Saves.Current == null)
        {
            // Falls back to the slot1 save when no slot has been chosen yet.
            Saves.Current = Saves.Get("slot1");
            Saves.Load();
        }

        if (Instance == null)
        {
            Instance = this;
            LoadOptions();
        }
        else
        {
            Instance.LoadOptions();
            Destroy(this);
        }

        DontDestroyOnLoad(this);
    }

    public void LoadScene(string sceneName)
    {
        nextScene = sceneName;
        SceneManager.LoadScene(loadScene);
    }

    public void SaveOptions()
    {
        Saves.Current.SetBool("invertCamera", invertCamera);
        Saves.Current.SetInt("cameraSensitivity", cameraSensitivity);
        Saves.Current.SetInt("qualitySetting", qualitySetting);
        Saves.Current.SetBool("vsync", vSync);
        Saves.Current.SetBool("useTouchControl", !disableTouch);
        // The joystick dragging flag is stored under the lockJoystick key and read back from that
        // same key.
        Saves.Current.SetBool("lockJoystick", movableStick);
        Saves.Current.SetBool("centerJoystick", centerStick);
        Saves.Current.SetBool("activeCamera", activeCamera);

        Saves.Current.Save(null);
    }

    public void Save()
    {
        // Clovers are passed to the CollectableController first, when one exists, and the save is
        // written after that.
        if(CollectableController.Instance != null)
        {
            CollectableController.Instance.SaveClovers();
        }

        Saves.Current.Save(null);

    }

    public void SaveClovers()
    {
        PlayerPrefs.Save();
    }

    public void LoadOptions()
    {
        #region OptionPanelLoad
        invertCamera = Saves.Current.GetBool("invertCamera", false);
        cameraSensitivity = Saves.Current.GetInt("cameraSensitivity", 2);

        qualitySetting = Saves.Current.GetInt("qualitySetting", 4);
        vSync = Saves.Current.GetBool("vsync", false);
        // The value is stored as useTouchControl, so it is inverted on both write and read, and a
        // missing key leaves touch enabled.
        disableTouch = !Saves.Current.GetBool("useTouchControl", true);
        movableStick = Saves.Current.GetBool("lockJoystick", true);
        centerStick = Saves.Current.GetBool("centerJoystick", true);

        activeCamera = Saves.Current.GetBool("activeCamera", true);

        #region Apply Saved Settings
        if(CinemachineCameraController.Instance != null && CinemachineCameraController.Instance.modernCamera != null)
        {
            // modernCamera is enabled when activeCamera is false and disabled when it is true.
            CinemachineCameraController.Instance.modernCamera.enabled = !Saves.Current.GetBool("activeCamera", true);
        }
        #endregion
        #endregion

    }

    public void DeleteSave()
    {
        // After the keys are cleared, LoadOptions resets the fields to their defaults, for example
        // sensitivity 2 and quality 4.
        Saves.Current.DeleteAll();
        LoadOptions();
    }
}
