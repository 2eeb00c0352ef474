/*
 * Runs a repeating spike cycle. After offsetTime, each spike set starts in turn, timeBetweenSpikes
 * apart. Each set peeks, rises after warningTime and drops after timeUp, with a sound on the rise
 * and on the drop. Every set runs in its own coroutine, so their cycles can overlap. Enabling
 * restarts the cycle from the offset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpikeController : MonoBehaviour
{
    public float warningTime;
    public float timeUp;
    public float timeBetweenSpikes;
    public float offsetTime;
    public AudioSource aud;
    public AllSpikes[] spikeSets;

    [System.Serializable]
    public class AllSpikes
    {
        public Spikes[] spikeSet;
    }

    private void OnDisable()
    {
        StopAllCoroutines();
    }

    private void OnEnable()
    {
        StopAllCoroutines();
        StartCoroutine(SpikesSwitch());
    }

    private IEnumerator SpikesSwitch()
    {
        yield return new WaitForSeconds(offsetTime);

        foreach (var item in spikeSets)
        {
            StartCoroutine(SpikeUpDown(item.spikeSet));
            yield return new WaitForSeconds(timeBetweenSpikes);
        }

        // Restarting repeats the whole sequence, including the offset wait. For example, an offset
        // of 1, a gap of 2 and three sets give a new round every 7 s.
        StartCoroutine(SpikesSwitch());
    }

    private IEnumerator SpikeUpDown(Spikes[] spikes)
    {
        foreach (var item in spikes)
        {
            item.SwitchSpikes(Spikes.SpikeState.Peek);
        }

        yield return new WaitForSeconds(warningTime);

        foreach (var item in spikes)
        {
            item.SwitchSpikes(Spikes.SpikeState.Up);
        }
        aud.Play();

        yield return new WaitForSeconds(timeUp);

        foreach (var item in spikes)
        {
            item.SwitchSpikes(Spikes.SpikeState.Down);
        }
        aud.Play();
    }
}
