using System;
using System.Collections.Generic;
using System.Globalization;
using Altara.Persistence;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's settings, kept from the first scene on: the version, the names of the hub, main menu
/// and controls scenes, and the scene list with each scene's title and clovers. The clovers
/// collected in each scene are kept in the current save under "sceneInfo".
/// </summary>
public class GameSettings : MonoBehaviour
{
    public static GameSettings Instance;

    #region Settings
    public VersionInfo versionInfo;

    public string hubScene;
    public string mainMenuScene;
    public string controlsScene;

    public List<SceneInfo> sceneInfo;
    #endregion

    #region Types
    [Serializable]
    public class VersionInfo
    {
        public float versionNumber;
    }

    [Serializable]
    public class SceneInfo
    {
        public string sceneName;
        public string sceneTitle;
        public int numberOfClovers;
        public string[] cloverDescriptions;
    }

    /// <summary>
    /// What a save holds for one scene: one flag per clover, and whether the level was completed.
    /// </summary>
    [Serializable]
    public class SceneSaveInfo
    {
        public string name;
        public bool[] clovers;
        public bool completed;
    }
    #endregion

    /// <summary>
    /// The first instance is kept across scene loads; one that a reloaded first scene brings again
    /// removes itself.
    /// </summary>
    private void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(this);
            return;
        }
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    #region Scenes
    /// <summary>
    /// Goes through the loading scene, which loads GlobalGameController's nextScene.
    /// </summary>
    public void GoToScene(string n)
    {
        if (string.IsNullOrEmpty(n))
        {
            Debug.LogError("No Scene Name");
            return;
        }
        GlobalGameController.Instance.LoadScene(n);
    }

    /// <summary>
    /// Goes through the loading scene to the level the title menu stored under "CurrentLevelName".
    /// </summary>
    public void GoToLoadingScene()
    {
        GlobalGameController.Instance.LoadScene(PlayerPrefs.GetString("CurrentLevelName", ""));
    }

    public SceneInfo GetSceneInfo(string s)
    {
        return sceneInfo.Find(info => info.sceneName == s);
    }

    /// <summary>
    /// A scene missing from the list shows its own name.
    /// </summary>
    public string GetSceneTitleFromName(string s)
    {
        SceneInfo info = GetSceneInfo(s);
        return info != null ? info.sceneTitle : s;
    }

    public int GetCloverCountBySceneName(string s)
    {
        SceneInfo info = GetSceneInfo(s);
        return info != null ? info.numberOfClovers : 0;
    }

    /// <summary>
    /// Sets the active scene's clover count in the scene list to the golden clovers placed in it.
    /// </summary>
    public void UpdateCloverCountFromScene()
    {
        SceneInfo info = GetSceneInfo(SceneManager.GetActiveScene().name);
        if (info == null)
        {
            Debug.LogError("Scene not in GameSettings");
            return;
        }
        int count = 0;
        foreach (CollectableInteractable obj in Resources.FindObjectsOfTypeAll(typeof(CollectableInteractable)))
        {
            if (obj.type == CollectableController.CollectableType.GoldenClover && obj.gameObject.scene == SceneManager.GetActiveScene())
            {
                count++;
            }
        }
        info.numberOfClovers = count;
    }
    #endregion

    #region Save
    /// <summary>
    /// A fresh entry per listed scene, every clover uncollected.
    /// </summary>
    public SceneSaveInfo[] NewSceneSaveInfo()
    {
        SceneSaveInfo[] info = new SceneSaveInfo[sceneInfo.Count];
        for (int i = 0; i < info.Length; i++)
        {
            info[i] = new SceneSaveInfo { name = sceneInfo[i].sceneName, clovers = new bool[sceneInfo[i].numberOfClovers] };
        }
        return info;
    }

    /// <summary>
    /// The current save's entry for the scene, or null when it has none.
    /// </summary>
    public SceneSaveInfo GetSceneSaveInfo(string s)
    {
        return Array.Find(SavedSceneInfo(), i => i != null && i.name == s);
    }

    public SceneSaveInfo CurrentSceneInfo()
    {
        return GetSceneSaveInfo(SceneManager.GetActiveScene().name);
    }

    public bool[] GetCloversFromScene(string s)
    {
        SceneSaveInfo info = GetSceneSaveInfo(s);
        return info != null ? info.clovers : null;
    }

    /// <summary>
    /// Collected: the clovers the current save holds; otherwise every clover of the listed scenes.
    /// </summary>
    public int GetTotalCloverCount(bool collected)
    {
        int count = 0;
        if (!collected)
        {
            foreach (SceneInfo info in sceneInfo)
            {
                count += info.numberOfClovers;
            }
            return count;
        }
        foreach (SceneSaveInfo info in SavedSceneInfo())
        {
            if (info == null || info.clovers == null) continue;
            foreach (bool clover in info.clovers)
            {
                if (clover) count++;
            }
        }
        return count;
    }

    /// <summary>
    /// The current save's scene entries (fresh ones when it has none yet).
    /// </summary>
    private SceneSaveInfo[] SavedSceneInfo()
    {
        return Saves.Current.Get<SceneSaveInfo[]>("sceneInfo", NewSceneSaveInfo()) ?? new SceneSaveInfo[0];
    }

    /// <summary>
    /// "collected/total", as the title shows it.
    /// </summary>
    public string GetTotalClovers()
    {
        return GetTotalCloverCount(true) + "/" + GetTotalCloverCount(false);
    }

    /// <summary>
    /// Every save is emptied and written back, so no slot keeps progress or options.
    /// </summary>
    public void ClearAllSaves()
    {
        foreach (IPersistenceModel save in new List<IPersistenceModel>(Saves.All))
        {
            save.DeleteAll();
            Saves.Save(save);
        }
    }
    #endregion

    /// <summary>
    /// The version number in its shortest form, e.g. "v0.1".
    /// </summary>
    public string GetCleanVersionString()
    {
        return "v" + versionInfo.versionNumber.ToString(CultureInfo.InvariantCulture);
    }
}
