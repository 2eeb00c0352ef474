/*
 * Provides one-call methods that forward to the game's singletons for pausing, loading scenes,
 * title text, saving, music, player control and level flow. Each method reads the static instance
 * at the moment it is called, so that instance must already exist.
 */
using System.Collections;
using UnityEngine;


public class GlobalGameController_EventsHelper : MonoBehaviour
{
    //Call to change scene    
    public void LoadLevel(string levelName)
    {
        GlobalGameController.Instance.LoadScene(levelName);
    }

    //Call to Pause
    public void PauseGame()
    {
        // Pausing sets the NordeLix time scale to zero and blocks the pause menu, so the player
        // cannot unpause through it; UnpauseGame restores both.
        NordeLix.GlobalController.timeScale = 0.0f;
        PauseMenu.Instance.DisablePause = true;
    }

    //Call to Unpause
    public void UnpauseGame()
    {
        NordeLix.GlobalController.timeScale = 1.0f;
        PauseMenu.Instance.DisablePause = false;

    }

    public void PauseGame(float time)
    {
        StartCoroutine(PauseGameRoutine(time));
    }

    private IEnumerator PauseGameRoutine(float time)
    {
        PauseGame();
        yield return new WaitForSeconds(time);
        // After the wait, UnpauseGame also re-enables the pause menu.
        UnpauseGame();
    }

    public void ShowTitleText(string text)
    {
        // Shows the area title directly instead of through GameController's timed routine, so the
        // text stays until RemoveTitleText clears the animator flag.
        GameController.Instance.areaTextObject.SetActive(true);
            GameController.Instance.areaText.text = text;
        GameController.Instance.areaTextAnimator.SetBool("Activated", true);
    }

    public void ShowTitleTextNumber(float number)
    {
        ShowTitleText(number.ToString());
        // RemoveTitleText is called by name after one second, so renaming that method would stop
        // the text from being removed.
        Invoke("RemoveTitleText", 1f);
    }

    public void RemoveTitleText()
    {
        // Only the animator flag is cleared; the text object stays active.
        GameController.Instance.areaTextAnimator.SetBool("Activated", false);
    }

    public void Save()
    {
        GlobalGameController.Instance.Save();
    }

    public void CheckpointMenu()
    {
        if(PauseMenu.Instance != null)
        {
            PauseMenu.Instance.OpenCheckpointMenu();
        }
    }

    public void CompleteLevel()
    {
        GameController.Instance.FinishLevel();
    }

    public void SetGameTimescale(float value)
    {
        NordeLix.GlobalController.timeScale = value;
    }

    public void HealPlayer(int amount)
    {
        // Healing is skipped when the player object has no HealthBase component.
        var healthController = GameController.Instance.Lep.GetComponent<NordeLix.Platformer.HealthBase>();

        if(healthController != null)
        {
            healthController.ChangeHealth(amount);
        }
    }

    public void LockPlayer()
    {
        CharacterMachine_Lep.Instance.LockMovement();
    }

    public void UnlockPlayer()
    {
        CharacterMachine_Lep.Instance.UnlockMovement();
    }

    public void PlaySecondaryMusic()
    {
        MusicController.Instance.PlaySecondaryStageMusic();
    }

    public void PlayPrimaryMusic()
    {
        MusicController.Instance.PlayMainStageMusic();
    }

    public void PlayBossMusic()
    {
        MusicController.Instance.PlayBossMusic();
    }

    public void PlayLevelStartSequence()
    {
        BeginLevelController.Instance.BeginLevel();
    }

    public void RemoveCloverFade()
    {
        // Passing false plays the transition-out sound and fades the mask in over one second.
        GameController.Instance.BlackMaskToggle(false);
    }
}
