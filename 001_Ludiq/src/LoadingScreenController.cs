/*
 * Loads the global controller's next scene in the background while showing its title and a loading
 * percentage. Activation is held until loading is nearly done and Finish has been called. Awake
 * first resets both time scales to 1, then starts the loading coroutine.
 */
using System.Collections;
using UnityEngine;
using NordeLix;
using UnityEngine.SceneManagement;
using TMPro;
using System;
using UnityEngine.Events;

public class LoadingScreenController : MonoBehaviour
{
    #region Variables

    [SerializeField] private TMP_Text loadingText;
    [SerializeField] private TMP_Text sceneTitleText;
    [SerializeField] private UnityEvent OnLoaded;

    private bool loaded;

    private bool finish = false;

    #endregion
    #region Startup
    void Awake()
    {
        Time.timeScale = 1;
        GlobalController.timeScale = 1;
        sceneTitleText.text = GameSettings.Instance.GetSceneTitleFromName(GlobalGameController.Instance.nextScene);
        LoadSceneParameters lsp = new LoadSceneParameters();
        lsp.loadSceneMode = LoadSceneMode.Single; // Cannot be additive if we just load the game.
        StartCoroutine(LoadScene(GlobalGameController.Instance.nextScene));
    }

    #endregion



    #region Scene Related

    public void Finish()
	{
        finish = true;
	}

    IEnumerator LoadScene(string sceneName)
    {
        if (sceneName.Length == 0)
        {
            Debug.LogError("No Scene Name");
            yield break;
        }
        yield return null;
        var asyncOperation = SceneManager.LoadSceneAsync(sceneName);
        // With activation held, Unity's progress stops at 0.9, which is why reaching 0.9 is
        // treated as loaded.
        asyncOperation.allowSceneActivation = false;

        Debug.Log("Pro :" + asyncOperation.progress);
        while (!asyncOperation.isDone)
        {
            // Progress 0.45 becomes "45%", and the two-digit format pads 0.05 to "05%".
            string progress = (asyncOperation.progress * 100f).ToString("00") + "%";
            loadingText.text = "Loading progress: " + progress;

            if (asyncOperation.progress >= 0.9f)
            {
                // OnLoaded fires only once, on the first frame at or past 0.9. Finish can be
                // called before or after that point.
                if (!loaded)
				{
                    OnLoaded.Invoke();
                }
                loaded = true;
                loadingText.text = "";
                if (finish)
                    asyncOperation.allowSceneActivation = true;
            }
            yield return null;
        }
    }

    #endregion
}
