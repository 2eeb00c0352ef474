/*
 * Lets UnityEvents or other scripts switch particle emission on or off and fade an attached
 * AudioSource in or out. Awake caches the source and its volume. Both fade coroutines treat that
 * cached volume as the full level, whatever the volume is when the fade starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(ParticleSystem))]
public class ParticleSystem_EventsHelper : MonoBehaviour
{
    [SerializeField]
    private bool propogateToChildrenEmitters=true;


    private AudioSource source;
    private float startingVolume;

    private void Awake()
    {
        source = GetComponent<AudioSource>();
        startingVolume = source.volume;
    }


    public void SetEmissionActive(bool value)
    {
        if (propogateToChildrenEmitters)
        {
            // GetComponentsInChildren also returns this object's own ParticleSystem, so the root
            // is switched along with the child emitters.
            var psArray = GetComponentsInChildren<ParticleSystem>();
            foreach (var ps in psArray)
            {
                if (ps == null)
                {
                    Debug.LogError("Particle System Not Found");
                    return;
                }
                var emission = ps.emission;
                emission.enabled = value;
            }
        }
        else
        {
            ParticleSystem ps = GetComponent<ParticleSystem>();
            if (ps == null)
            {
                Debug.LogError("Particle System Not Found");
                return;
            }
            var emission = ps.emission;
            emission.enabled = value;
        }

    }

    public void FadeAudioIn(float seconds)
    {
        StartCoroutine(FadeInRoutine(seconds));
    }
    IEnumerator FadeInRoutine(float seconds)
    {
        if (source != null)
        {
            if(!source.isPlaying)
                source.Play();

            source.volume = startingVolume;

            // Volume rises linearly from 0 to the cached level, so with 2 seconds and a level of
            // 0.8 it reaches 0.4 after 1 second.
            float time = 0;
            while (time < seconds)
            {
                time += Time.deltaTime;
                source.volume = Mathf.Lerp(0, startingVolume, time / seconds);

                yield return null;
            }

            // Sets the exact level even when seconds is zero or less and the loop never runs.
            source.volume = startingVolume;
        }
    }

    public void FadeAudioOut(float seconds)
    {
        StartCoroutine(FadeOutRoutine(seconds));
    }
    IEnumerator FadeOutRoutine(float seconds)
    {
        if (source != null)
        {
            source.volume = startingVolume;

            float time = 0;
            while (time < seconds)
            {
                time += Time.deltaTime;
                source.volume = Mathf.Lerp(startingVolume,0, time / seconds);

                yield return null;
            }

            source.volume = 0;
            source.Stop();
        }
    }
}
