/*
 * Controls pausing. Pause sets both time scales, the cursor lock, the menu object and the pause
 * events, and the toggle, resume and exit actions route through it. While disablePause is set,
 * every action except the checkpoint menu does nothing. The checkpoint menu pauses only
 * GlobalController.timeScale and leaves Time.timeScale and the menu object untouched.
 */
using UnityEngine;
using UnityEngine.Events;
using NordeLix;
public class PauseMenu : MonoBehaviour
{
    public bool DisablePause { set => disablePause = value; }

    [SerializeField] bool disablePause;
    public UnityEvent OnResume;
    public UnityEvent OnExitLevel;
    public UnityEvent OnPause, OnUnPause;
    public UnityEvent OnCheckpointOpened, OnCheckpointClosed;
    public GameObject pauseMenuObject;

    private bool paused = false;

    public static PauseMenu Instance;
    void Awake()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    private void Start()
    {
        // Instance is set in Start, not Awake, so it is still null during other objects' Awake.
        Instance = this;
    }

    public void TogglePaused()
    {
        if (disablePause)
            return;

        // A dead player can't pause, so toggling then forces the unpaused state instead.
        if (!GameController.Instance.isDead)
        { 
            paused = !paused;

            Pause(paused);
        }
        else
        {
            Pause(false);
            return;
        }
    }

    public void Pause(bool value)
    {
        if (disablePause)
            return;

        if (value)
        {
            OnPause.Invoke();

            paused = true;
            Cursor.lockState = CursorLockMode.None;
            Time.timeScale = 0;
            GlobalController.timeScale = 0;
        }
        else
        {
            OnUnPause.Invoke();
            paused = false;
            Cursor.lockState = CursorLockMode.Locked;
            Time.timeScale = 1;
            GlobalController.timeScale = 1;
        }
        // The menu object's visibility always follows the requested state.
        pauseMenuObject.SetActive(value);
    }

    public void Resume()
    {
            if (disablePause)
                return;

        OnResume.Invoke();
        // Resume relies on the toggle, so it unpauses only when the game is currently paused.
        TogglePaused();
    }

    public void ExitLevel()
    {
        if (disablePause)
            return;
        
        OnExitLevel.Invoke();

        // The game unpauses first, so time runs during the death sequence, then exiting is
        // handled as a death.
        Pause(false);

        GameController.Instance.Die();
    }

    public void QuitGame()
    {
        if (disablePause)
            return;

        Application.Quit();
    }

    public void OpenCheckpointMenu()
    {
        // Unlike Pause, this skips the disablePause check and OnPause.
        paused = true;
        Cursor.lockState = CursorLockMode.None;
        GlobalController.timeScale = 0;
        OnCheckpointOpened.Invoke();
    }

    public void CloseCheckpointMenu()
    {
        paused = false;
        Cursor.lockState = CursorLockMode.Locked;
        GlobalController.timeScale = 1;
        OnCheckpointClosed.Invoke();
    }
}
