/*
 * Receives animation events for the character and turns them into sounds and particles, mostly
 * through one shared AudioSource. Footsteps pick a random clip from the set whose tag matches the
 * ground under the actor, or the current pole while pole climbing, and fall back to the default
 * set otherwise. The wall-slide and belly-slide loops switch the source's clip and loop flag, so
 * they replace what it was playing, while one-shots layer on top.
 */
using UnityEngine;

public class LepAnimatorEvents : MonoBehaviour
{
    public LepAnimatorDispatcher dispatch;
    public AudioSource source;
    public AudioClip groundPoundPhysicalSound;
    public AudioClip boingSound;
    public AudioClip wallslideSound;
    public ParticleSystem wallslideParts;
    public float torsoTurn;
	private float smoothTorsoTurn;

    [System.Serializable]
    public class Footstep
    {
        public string tag;
        public AudioClip[] stepSounds;
    }

    public Footstep defaultFootstep;

    public Footstep[] footsteps;

    public bool isWallsliding;

    /// <summary>
    /// This animation event lets the controller finish its climb.
    /// </summary>
    public void Climb()
    {
        dispatch.controller.FinishClimb();
    }

    public void StartAttack()
    {
    }

    public void EndAttack()
    {
    }

    /// <summary>
    /// Grounded takes precedence over pole climbing. With neither, or with no dispatcher, no sound
    /// plays.
    /// </summary>
    public void PlayStepSound()
    {
        if (dispatch != null && dispatch.actor.IsGrounded)
        {
            PlayStepSound(dispatch.actor.currentGround.gameObject.tag);
        }
        else if(dispatch != null && dispatch.controller.poleClimb)
        {
            PlayStepSound(dispatch.controller.currentPole.gameObject.tag);
        }
    }

    /// <summary>
    /// The first footstep set whose tag matches exactly wins.
    /// </summary>
    public void PlayStepSound(string tag)
    {
        for (int i = 0; i < footsteps.Length; i++)
        {
            if (footsteps[i].tag == tag)
            {
                source.PlayOneShot(RandomSoundFromArray(footsteps[i].stepSounds));
                return;
            }
        }
        source.PlayOneShot(RandomSoundFromArray(defaultFootstep.stepSounds));
    }

    /// <summary>
    /// Integer Random.Range excludes its upper bound, so any index from 0 to Length-1 can be
    /// chosen.
    /// </summary>
    AudioClip RandomSoundFromArray(AudioClip[] clips)
    {
        int amount = clips.Length;
        int result = Random.Range(0, amount);

        return clips[result];
    }

    public void PlayGroundPoundSound()
    {
        source.PlayOneShot(groundPoundPhysicalSound);
    }
    public void PlayBoingSound()
    {
        source.PlayOneShot(boingSound);
    }

    /// <summary>
    /// isWallsliding is set here and cleared only in EndWallslide.
    /// </summary>
    public void StartWallslide()
    {
        isWallsliding = true;
        source.clip = wallslideSound;
        source.loop = true;
        source.Play();
        wallslideParts.Play();
    }

    public void EndWallslide()
    {
        isWallsliding = false;
        source.loop = false; source.Stop();
        wallslideParts.Stop();
    }

    public void StartBellySlide()
    {
        source.clip = wallslideSound;
        source.loop = true;
        source.Play();
    }

    /// <summary>
    /// This also stops the wall-slide particles and leaves isWallsliding unchanged.
    /// </summary>
    public void EndBellySlide()
    {
        source.loop = false; source.Stop();
        wallslideParts.Stop();
    }

    public void PlaySwimSound()
    {
        dispatch.PlaySwimSound();
    }
}
