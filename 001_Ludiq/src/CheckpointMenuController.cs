/*
 * Lets the player cycle through the scene's checkpoints on one menu button and respawn at a chosen
 * one. While that button holds UI focus, Update reads left and right input and steps a wrapping
 * index into the controller's SceneCheckpoints list. Each step calls SetUpButton, which stores the
 * checkpoint and relabels the button. SelectCheckpoint then hands the stored checkpoint to the
 * CheckPointController singleton and spawns, but only if it was triggered.
 */
using NordeLix.UI;
using InControl;
using TMPro;
using UnityEngine;

public class CheckpointMenuController : MonoBehaviour
{
    [SerializeField] private PauseMenu pauseMenu;
    [System.Serializable]
    public struct CheckpointButton
    {
        public GameObject obj;
        public UI_Selectable selectable;
        public TMP_Text text;
    }

    public CheckpointButton button;
    [SerializeField] private UI_Controller uiController;

    [SerializeField] private CheckPointController controller;
    /// <summary>
    /// Position in SceneCheckpoints; it starts at 0 and wraps at both ends.
    /// </summary>
    private int index;
    private CheckPoint selectedCheckpoint;
    private void Awake()
    {
        index = 0;
    }

    public void SetUpButton(CheckPoint checkPoint)
    {
        selectedCheckpoint = checkPoint;

        // Triggered checkpoints show their name in white; untriggered ones are masked as "???" in
        // gray, and SelectCheckpoint ignores them.
        if (checkPoint.Triggered)
        {
            button.text.text = checkPoint.Name;
            button.text.color = Color.white;
            button.obj.SetActive(true);
        }
        else
        {
            button.text.text = "???";
            button.text.color = Color.gray;
        }
    }

    public void OpenCheckpointMenu()
    {
        pauseMenu.Pause(true);
    }

    public void NextCheckpoint()
    {
        index++;

        // Wraps forward: with 4 checkpoints, index 3 becomes 4 and resets to 0.
        if (index >= controller.SceneCheckpoints.Count)
        {
            index = 0;
        }

        SetUpButton(controller.SceneCheckpoints[index]);
    }

    public void PreviousCheckpoint()
    {
        index--;
        if (index < 0)
        {
            // Wraps backward: index 0 becomes -1 and resets to Count - 1, here 3.
            index = controller.SceneCheckpoints.Count -1;
        }

        SetUpButton(controller.SceneCheckpoints[index]);
    }

    private void Update()
    {
        if(uiController.Focused == button.selectable)
        {
            if(GlobalInputActions.Instance.actions.Right.WasPressed)
            {
                NextCheckpoint();
            }
            else if (GlobalInputActions.Instance.actions.Left.WasPressed)
            {
                PreviousCheckpoint();
            }
        }        
    }

    public void SelectCheckpoint()
    {
        if (!selectedCheckpoint.Triggered)
        {
            return;
        }

        CheckPointController.Instance.SetActiveCheckpoint(selectedCheckpoint);
        CheckPointController.Instance.Spawn();
    }
}
