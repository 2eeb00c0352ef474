/*
 * Runs the level opening: music is paused and the player locked, then either a start timeline
 * plays and the poof follows its duration, or the poof fires one second later. The poof plays
 * whichever pot animation, sound and particle effects are assigned, then resumes music. With
 * customLevelOpening set, Start skips this and only raises PostPoof. Other components reach the
 * object through the static Instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;
public class BeginLevelController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds the last instance to wake.
    /// </summary>
    public static BeginLevelController Instance;
    public PlayableDirector levelStartDirector;
    public string areaTitle;
    public AudioSource poofSoundSource;
    public ParticleSystem poofParticleSystem;
    public Animator potAnimator;
    [SerializeField] protected UnityEvent cutsceneStart, OnPoof, PostPoof;
    [SerializeField] protected bool customLevelOpening;
    private void Awake()
    {
        Instance = this;
    }
    private void Start()
    {
        // A custom opening skips the cutscene and poof, but PostPoof listeners still run at once.
        if (!customLevelOpening)
            BeginLevel();
        else
            PostPoof.Invoke();
    }
    public void BeginLevel()
    {
        MusicController.Instance.PauseMusic(false);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();
        if (levelStartDirector != null)
        {
            cutsceneStart.Invoke();
            // Timeline length in seconds; the coroutine waits this long so the poof lands as the
            // cutscene ends.
            double time = levelStartDirector.playableAsset.duration;
            levelStartDirector.Play();
            GameController.Instance.ShowAreaTitle(areaTitle);
            StartCoroutine(BeginCoroutine((float)time));
        }
        else
        {
            // Without a timeline only Poof runs; cutsceneStart, OnPoof and PostPoof are not
            // invoked on this path.
            Invoke(nameof(Poof), 1f);
        }
    }
    /// <summary>
    /// Runs the same steps as BeginLevel.
    /// </summary>
    public void Respawn()
    {
        MusicController.Instance.PauseMusic(false);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();
        if (levelStartDirector != null)
        {
            cutsceneStart.Invoke();
            double time = levelStartDirector.playableAsset.duration;
            levelStartDirector.Play();
            GameController.Instance.ShowAreaTitle(areaTitle);
            StartCoroutine(BeginCoroutine((float)time));
        }
        else
        {
            Invoke(nameof(Poof), 1f);
        }
    }
    IEnumerator BeginCoroutine(float time)
    {
        yield return new WaitForSeconds(time);
        Poof();
        OnPoof.Invoke();
        // PostPoof follows OnPoof by one scaled second.
        yield return new WaitForSeconds(1f);
        PostPoof.Invoke();
    }
    void Poof()
    {
        if (potAnimator != null)
            potAnimator.SetTrigger("Triggered");
        if (poofSoundSource != null)
            poofSoundSource.Play();
        if (poofParticleSystem != null)
            poofParticleSystem.Play();
        MusicController.Instance.ResumeMusic(false);
    }
}
