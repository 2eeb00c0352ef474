/*
 * Switches scene at once with no fade or save, recording the target in GlobalGameController before
 * asking GameSettings to load it; Awake frees the cursor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SimpleLevelSelect : MonoBehaviour
{
    [SerializeField]
    string defaultName;

    private void Awake()
    {
        Cursor.lockState = CursorLockMode.None;
    }

    public void LoadScene(string name)
    {
        GlobalGameController.Instance.nextScene = name;

        GameSettings.Instance.GoToScene(name);
    }

    public void LoadScene()
    {
        GlobalGameController.Instance.nextScene = defaultName;

        GameSettings.Instance.GoToScene(defaultName);
    }
}
