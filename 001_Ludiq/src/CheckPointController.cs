/*
 * Scene singleton that holds the ordered checkpoint list and the current checkpoint. Each
 * checkpoint's triggered flag is saved under a key made from the active scene name and its index
 * in the list, so the list order must stay the same between saving and loading. Load restores the
 * flags. TriggerPoint records, saves, shows the name and updates the menu button.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Altara.Persistence;

public class CheckPointController : MonoBehaviour
{

    [SerializeField]
    List<CheckPoint> sceneCheckpoints;
    public List<CheckPoint> SceneCheckpoints => sceneCheckpoints;

    public static CheckPointController Instance;

    [SerializeField]
    CheckpointMenuController menu;

    [SerializeField]
    CheckPoint currentCheckpoint;

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// In a scene named Forest, the checkpoint at index 2 uses the key "Forest_Checkpoint_2".
    /// </summary>
    string key { get => SceneManager.GetActiveScene().name + "_Checkpoint_"; }

 

    public void Load()
    {
        for (int i = 0; i < sceneCheckpoints.Count; i++)
        {
            sceneCheckpoints[i].Triggered = Saves.Current.GetBool(key + i, false);
        }
    }

    public void TriggerPoint(CheckPoint point)
    {
        // The current checkpoint is set even when the point is not in the list, but then nothing
        // is saved or shown.
        currentCheckpoint = point;
        if (sceneCheckpoints.Contains(point))
        {

            int index = sceneCheckpoints.FindIndex(a => a == point);

            Saves.Current.SetBool(key + index, true);
            GameController.Instance.ShowCheckpointText(point.Name);
            menu.SetUpButton(point);
        }
    }

    public void FindCheckpoints()
    {
        // FindObjectsOfType gives no defined order, so rebuilding the list can change indices and
        // therefore which save key belongs to which checkpoint.
        sceneCheckpoints = FindObjectsOfType<CheckPoint>().ToList();
    }

    public void OpenMenu()
    {
        menu.OpenCheckpointMenu();
    }

    public void Spawn()
    {
        // This relies on currentCheckpoint having been set, from the inspector, TriggerPoint or
        // SetActiveCheckpoint.
        currentCheckpoint.Spawn();
    }

    internal void SetActiveCheckpoint(CheckPoint checkpoint)
    {
        currentCheckpoint = checkpoint;
    }
}
