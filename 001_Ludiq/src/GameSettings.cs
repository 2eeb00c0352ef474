using System;
using System.Collections.Generic;
using Altara.Persistence;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's scene list and the scenes it goes to. Each scene's clover record is kept in the
/// current save under "sceneInfo", one entry per scene of sceneInfo.
/// </summary>
public class GameSettings : MonoBehaviour
{
    /// <summary>A scene's record in a save: which of its clovers are collected.</summary>
    [Serializable]
    public class SceneSaveInfo
    {
        public string name;
        public bool[] clovers;
        public bool completed;
    }

    /// <summary>A scene of the game and its number of clovers.</summary>
    [Serializable]
    public class SceneInfo
    {
        public string sceneName;
        public int numberOfClovers;
        public string[] cloverDescriptions;
    }

    public static GameSettings Instance;

    public string hubScene;
    public string mainMenuScene;
    public List<SceneInfo> sceneInfo = new List<SceneInfo>();

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>A fresh record for every scene, no clover collected.</summary>
    public SceneSaveInfo[] NewSceneSaveInfo()
    {
        var info = new SceneSaveInfo[sceneInfo.Count];
        for (int i = 0; i < info.Length; i++)
        {
            info[i] = new SceneSaveInfo { name = sceneInfo[i].sceneName, clovers = new bool[sceneInfo[i].numberOfClovers] };
        }
        return info;
    }

    /// <summary>The current save's record of the active scene; null when the scene is not in the list.</summary>
    public SceneSaveInfo CurrentSceneInfo()
    {
        string scene = SceneManager.GetActiveScene().name;
        SceneSaveInfo[] saved = Saves.Current.Get<SceneSaveInfo[]>("sceneInfo", NewSceneSaveInfo()) ?? NewSceneSaveInfo();
        foreach (SceneSaveInfo info in saved)
        {
            if (info.name == scene)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>Sets the active scene's clover count to the golden clovers placed in it.</summary>
    public void UpdateCloverCountFromScene()
    {
        Scene scene = SceneManager.GetActiveScene();
        int count = 0;
        foreach (CollectableInteractable collectable in FindObjectsOfType<CollectableInteractable>())
        {
            if (collectable.type == CollectableController.CollectableType.GoldenClover && collectable.gameObject.scene == scene)
            {
                count++;
            }
        }
        SceneInfo info = sceneInfo.Find(s => s.sceneName == scene.name);
        if (info == null)
        {
            info = new SceneInfo { sceneName = scene.name };
            sceneInfo.Add(info);
        }
        info.numberOfClovers = count;
    }

    /// <summary>Goes to the scene through the loading scene.</summary>
    public void GoToScene(string name)
    {
        GlobalGameController.Instance.LoadScene(name);
    }
}
