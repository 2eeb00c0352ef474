/*
 * Update polls the unlockPlayer flag, releases the Lep's CharacterMachine_Lep from its spline
 * once, and clears the flag. When resetTimeline is set and a director is assigned, it also rewinds
 * that timeline.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;

public class LockPlayerToSpline : MonoBehaviour
{
    public bool unlockPlayer;
    public bool resetTimeline;
    public PlayableDirector playable;

    public void LockToSpline(Transform splineObject)
    {
    }

    public void ReleaseFromSpline()
    {
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().ReleaseFromSpline();
    }

    void Update()
    {
        if (unlockPlayer)
        {
            ReleaseFromSpline();
            unlockPlayer = false;
            if (resetTimeline && playable != null)
            {
                Debug.Log("Setting Time To Zero");
                StartCoroutine(StopTimeline());
            }
        }
    }

    /// <summary>
    /// Time is set to zero before a one-frame wait, then again after the wait and the Stop call.
    /// </summary>
    IEnumerator StopTimeline()
    {
        playable.time = 0;
        yield return null;
        playable.Stop();
        playable.time = 0;
    }
}
