/*
 * Picks the saved level name, or FirstScene when none is stored, then shows that level's title and
 * a row of clover icons. It then waits one second and loads the scene asynchronously. Clover state
 * is a saved bool array keyed by the level name, and each collected clover's icon is tinted white.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadLevelController : MonoBehaviour
{
    public Text levelText;

    public Transform cloverLayout;
    public GameObject cloverIconPrefab;
    string desiredLevelName;

    // Start is called before the first frame update
    IEnumerator Start()
    {
        desiredLevelName = "FirstScene";

        if (PlayerPrefs.HasKey("CurrentLevelName"))
        {
            desiredLevelName = PlayerPrefs.GetString("CurrentLevelName");
        }

        SetLevelText(desiredLevelName);
        PopulateCloverLayout();

        yield return new WaitForSeconds(1f);
        AsyncOperation operation = SceneManager.LoadSceneAsync(desiredLevelName);
        yield return operation;
        Debug.Log("Loading complete");
    }


    private void PopulateCloverLayout()
    {
        if (cloverLayout == null || cloverIconPrefab == null)
        {
            return;
        }

        foreach (Transform child in cloverLayout)
        {
            Destroy(child.gameObject);
        }

        bool[] levelClovers = PlayerPrefsX.GetBoolArray(desiredLevelName);

        if (levelClovers.Length == 0)
        {
            // No saved array means no clover state is stored yet. An all-false array sized from
            // the settings still gives one icon per clover; for example, 3 clovers yields three
            // icons left at the prefab's color.
            levelClovers = new bool[(GameSettings.Instance.GetCloverCountBySceneName(desiredLevelName))];
        }

        for (int i = 0; i < levelClovers.Length; i++)
        {
            GameObject go = Instantiate(cloverIconPrefab);
            // Assigning the parent this way keeps the world transform, which can alter scale under
            // a scaled layout, so the scale is reset to 1.
            go.transform.parent = cloverLayout;
            go.transform.localScale = new Vector3(1, 1, 1);

            if (levelClovers[i])
            {
                go.GetComponent<Image>().color = Color.white;
            }
        }
    }


    private void SetLevelText(string levelName)
    {
        if (levelText == null)
        {
            return;
        }

        levelText.text = GameSettings.Instance.GetSceneTitleFromName(levelName);
    }
}
