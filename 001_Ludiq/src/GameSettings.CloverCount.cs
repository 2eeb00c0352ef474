using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameSettings
{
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
}
