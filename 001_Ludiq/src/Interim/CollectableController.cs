using Altara.Persistence;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Interim, until issue 7 brings 001_Ludiq/src/CollectableController.cs into the build (it needs
/// the player): the part GlobalGameController.Save uses, this level's clovers loaded from and
/// saved to the current save. Delete this file then.
/// </summary>
public class CollectableController : MonoBehaviour
{
    public static CollectableController Instance;
    public bool[] levelClovers;

    void Start()
    {
        Instance = this;
        GameSettings.SceneSaveInfo info = GameSettings.Instance.CurrentSceneInfo();
        levelClovers = info != null ? info.clovers : new bool[0];
    }

    public void SaveClovers()
    {
        GameSettings.SceneSaveInfo[] info = Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo", GameSettings.Instance.NewSceneSaveInfo());
        for (int i = 0; i < info.Length; i++)
        {
            if (SceneManager.GetActiveScene().name == info[i].name)
            {
                info[i].clovers = levelClovers;
            }
        }
        Saves.Current.Set<GameSettings.SceneSaveInfo[]>("sceneInfo", info);
        Saves.Current.Save();
    }
}
