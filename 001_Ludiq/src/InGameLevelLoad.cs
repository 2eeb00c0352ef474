/*
 * Loads scenes behind a fade: pausing is disabled, clovers are saved, the player is frozen and the
 * screen blacked out before the switch is requested.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InGameLevelLoad : MonoBehaviour
{
    [SerializeField]
    string defaultName;

    private void Awake()
    {
        Cursor.lockState = CursorLockMode.None;
    }

    public void LoadScene()
    {
        LoadScene(defaultName);
    }

    public void LoadScene(string name)
    {
        StartCoroutine(LoadSceneRoutine(name));
    }

    public void LoadHubScene()
    {
        StartCoroutine(LoadSceneRoutine(GameSettings.Instance.hubScene));
    }

    public void LoadMainMenuScene()
    {
        StartCoroutine(LoadSceneRoutine(GameSettings.Instance.mainMenuScene));
    }

    IEnumerator LoadSceneRoutine(string name)
    {
        PauseMenu.Instance.DisablePause = true;

        if(CollectableController.Instance != null)
        {
            CollectableController.Instance.SaveClovers();
        }

        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();

        GameController.Instance.BlackMaskToggle(true);
        // A realtime wait, so the one-second delay still elapses when the time scale is zero.
        yield return new WaitForSecondsRealtime(1);

        // Stored before GoToScene so the target name is already set when that call runs.
        GlobalGameController.Instance.nextScene = name;
        GameSettings.Instance.GoToScene(name);
    }
}
