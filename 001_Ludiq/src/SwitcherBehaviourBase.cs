/*
 * Drives a list of switches one after another, waiting delayBetweenSwitches before each one, the
 * first included. For example, ten switches at 0.1 take one second in total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class SwitcherBehaviourBase : MonoBehaviour
{
    [SerializeField] protected List<SwitchBehaviourBase> switches;
    [SerializeField] protected float delayBetweenSwitches = 0.1f;

    /// <summary>
    /// Each call starts its own coroutine, so calling again before one finishes runs both and
    /// interleaves their switch calls.
    /// </summary>
    public void SwitchSwitches()
    {
        StartCoroutine(SwitchRoutine());
    }
    
    public void SwitchSwitchesOn()
    {
        StartCoroutine(SwitchOnRoutine());
    }
    
    public void SwitchSwitchesOff()
    {
        StartCoroutine(SwitchOffRoutine());
    }

    /// <summary>
    /// Switch flips each element's own state, so switches in mixed states stay mixed.
    /// </summary>
    IEnumerator SwitchRoutine()
    {
        foreach (var Switch in switches)
        {
            yield return new WaitForSeconds(delayBetweenSwitches);
            Switch.Switch();
        }
    }
    
    
    IEnumerator SwitchOnRoutine()
    {
        foreach (var Switch in switches)
        {
            yield return new WaitForSeconds(delayBetweenSwitches);
            Switch.SwitchOn();
        }
    }
    
    IEnumerator SwitchOffRoutine()
    {
        foreach (var Switch in switches)
        {
            yield return new WaitForSeconds(delayBetweenSwitches);
            Switch.SwitchOff();
        }
    }
}
