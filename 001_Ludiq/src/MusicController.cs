/*
 * Plays the level's music tracks on one AudioSource and starts the main track on Awake. It can
 * also swap in a timer track for a set time and then return to the previous clip.
 */
using System.Collections;
using UnityEngine;

public class MusicController : MonoBehaviour
{
    public static MusicController Instance;

    [SerializeField]
    private AudioClip mainStageMusic, secondaryStageMusic, bossMusic, timerMusic;
    protected AudioSource source;

    private void Awake()
    {
        Instance = this;
        source = GetComponent<AudioSource>();
        PlayMainStageMusic();
    }

    public void PlayMainStageMusic()
    {
        source.clip = mainStageMusic;
        source.Play();
    }

    public void PlaySecondaryStageMusic()
    {
        source.clip = secondaryStageMusic;
        source.Play();
    }

    public void PlayBossMusic()
    {
        source.clip = bossMusic;
        source.Play();
    }

    public void PauseMusic(bool reset = false)
    {
        source.Pause();

        if(reset)
        {
            // Rewinding to zero means the next ResumeMusic starts the track from the beginning.
            source.time = 0;
        }
    }

    public void ResumeMusic(bool restartTrack = false)
    {
        if(restartTrack)
        {
            source.Stop();
            source.Play();
        }
        else
        {
            source.UnPause();
        }
    }

    private bool cancelTimer;
    public void PlayTimerMusic(float time)
    {
        StartCoroutine(TimerMusicRoutine(time));
    }

    public void StopMusicTimer()
    {
        cancelTimer = true;
    }

    private IEnumerator TimerMusicRoutine(float time)
    {
        // Resetting the shared flag lets a new timer run even if StopMusicTimer was called
        // earlier.
        cancelTimer = false;
        float timer = time;

        var currentClip = source.clip;

        source.clip = timerMusic;
        source.Play();

        while (!cancelTimer && timer > 0)
        {
            timer -= Time.deltaTime;
            yield return null;
        }

        // The previous clip is restored but played from its start, not from where it was
        // interrupted.
        source.clip = currentClip;
        source.Play();
    }

}
