/*
 * Plays the configured sound at chosen lifecycle points, Awake, Start and OnEnable, each behind
 * its own flag; base.Awake runs first so the audio source and clip list are ready.
 */
using UnityEngine;

public class PlayAudio : PlayAudioBase
{
    [Header("When")]
    [SerializeField]
    bool onAwake = true;
    [SerializeField]
    bool onStart;
    [SerializeField]
    bool onEnable;

    protected override void Awake()
    {
        base.Awake();
        
        if (onAwake)
        {
            Play();
        }
    }

    private void Start()
    {
        if (onStart)
        {
            Play();
        }
    }

    private void OnEnable()
    {
        if (onEnable)
        {
            Play();
        }
    }
}
