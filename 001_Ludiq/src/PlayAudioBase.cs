/*
 * Shared playback logic for sound components. Awake resolves the AudioSource and filters out null
 * clips, and Play checks that the component can play and may defer playback. PlayImpl then applies
 * the repeat gate and the pitch before picking a clip, either at random or in turn.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;
using Altara.Core.Linq;

public abstract class PlayAudioBase : MonoBehaviour
{
    [SerializeField]
    new private AudioSource audio;

    [SerializeField]
    [Tooltip("Audio clips that are randomly selected from")]
    List<AudioClip> clips;

    [Header("Randomization")]
    [SerializeField]
    [Tooltip("Whether to select random clip from clips. If disabled will cycle through every clip in order.")]
    private bool randomClip = true;
    [SerializeField]
    Vector2 randomPitch = Vector2.one;

    [Header("Delays")]
    [SerializeField]
    [Tooltip("Delay before audio plays after calling Play")]
    float playDelay;
    [SerializeField]
    [Tooltip("Delay before audio can be played again")]
    float repeatDelay;
    /// <summary>
    /// Time.time of the last actual playback, used by the repeatDelay check.
    /// </summary>
    float lastPlay;

    int idx = -1;
    List<AudioClip> validClips;

    /// <summary>
    /// Subclasses that override this must call base.Awake, or the source is not resolved and the
    /// clips are not filtered.
    /// </summary>
    protected virtual void Awake()
    {
        if (audio == null)
        {
            audio = GetComponent<AudioSource>();

            if (audio == null)
            {
                Debug.LogError("AudioSource not specified", this);
                enabled = false;
            }
        }

        validClips = clips.Where(clip => clip != null).ToList();
    }

    public void Play()
    {
        if (enabled && audio != null)
        {
            if (playDelay > 0)
            {           
                this.Invoke(PlayImpl, playDelay);
            }
            else
            {
                PlayImpl();
            }
        }
    }

    void PlayImpl()
    {
        if (Time.time - lastPlay < repeatDelay)
        {
            return;
        }

        // Left at (1, 1), the pitch is not touched; any other pair draws a pitch between x and y,
        // and that pitch stays on the source.
        if (randomPitch != Vector2.one)
        {
            audio.pitch = UnityEngine.Random.Range(randomPitch.x, randomPitch.y);
        }

        if (validClips != null && validClips.Count > 0)
        {
            audio.PlayOneShot(GetNextClip());
        }
        else
        {
            // With no usable clips, the source plays whatever clip is assigned to it.
            audio.Play();
        }

        lastPlay = Time.time;
    }

    AudioClip GetNextClip()
    {
        if (validClips.Count == 1) return validClips[0];

        // select random
        if (randomClip)
        {
            return validClips.SelectRandom();
        }
        
        // iterate over list        
        idx++;
        if (idx >= validClips.Count)
            idx = 0;
        return validClips[idx];
    }
}
