/*
 * Holds an on/off state. Switch flips it through SwitchOn or SwitchOff, which set the flag before
 * raising their event, and subclasses may override all three.
 */
using UnityEngine;
using UnityEngine.Events;

public class SwitchBehaviourBase : MonoBehaviour
{
    [SerializeField] protected bool switched;
    [SerializeField] private UnityEvent OnSwitchOn;
    [SerializeField] private UnityEvent OnSwitchOff;

    public virtual void Switch()
    {
        if (switched)
        {
            SwitchOff();
        }
        else
        {
            SwitchOn();
        }
    }
    
    public virtual void SwitchOn()
    {
        switched = true;
        OnSwitchOn.Invoke();
    }

    public virtual void SwitchOff()
    {
        switched = false;
        OnSwitchOff.Invoke();
    }
}
