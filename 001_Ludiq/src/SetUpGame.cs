/*
 * Drives a menu scene. Start fills the version and clover count labels from GameSettings, and the
 * button methods load the chosen level through the loading scene, erase saves or open the controls
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class SetUpGame : MonoBehaviour {

    [SerializeField]
    public Text versionText;
    [SerializeField]
    public string sceneToLoad;

    [SerializeField]
    public Text cloverCountText;

    void Start()
    {
        SetVersionText();
        SetCloverCountText();
    }

    private void SetCloverCountText()
    {
        cloverCountText.text = GameSettings.Instance.GetTotalClovers();
    }

    void SetVersionText()
    {
        if (versionText == null)
        {
            Debug.LogError("Missing Ref");
            return;
        }
        versionText.text = GameSettings.Instance.GetCleanVersionString();
    }
    public void PlayButtonPressed()
    {
        LoadScene();
    }
    public void OptionsButtonPressed()
    {
        
    }
    public void LoadScene()
    {
        // The level name is stored in PlayerPrefs before the scene switch, so it is already saved
        // when the loading scene starts.
        PlayerPrefs.SetString("CurrentLevelName", sceneToLoad);
        GameSettings.Instance.GoToLoadingScene();
    }
    public void EraseData()
    {
        GameSettings.Instance.ClearAllSaves();
        // Reloading the active scene runs Start again, so the labels are filled anew after the
        // saves are cleared.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public void ControlsScene()
    {
        SceneManager.LoadScene(GameSettings.Instance.controlsScene);
    }
}
