/*
 * Keeps a boolean toggle that raises ToggleSwitched and then ToggledOn or ToggledOff whenever it
 * changes. With stayOn set, reaching on locks the toggle and later calls are ignored. Start can
 * replay the current state's event once.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class ToggleEvents : MonoBehaviour
{
    [SerializeField] private bool toggleOnEnable = true;
    public bool toggled;
    bool locked;
    public bool Locked => locked;
    public UnityEvent ToggledOn;
    public UnityEvent ToggledOff;
    public UnityEvent ToggleSwitched;
    
    [SerializeField] private bool stayOn;

    private void Start()
    {
        if (toggleOnEnable)
        {
            StartCoroutine(EnableRoutine());
        }
    }

    IEnumerator EnableRoutine()
    {
        // The initial event fires two frames after Start, after every Start call in that first
        // frame has run.
        yield return null; 
        
        yield return null; 
        
        if (toggled)
        {
            ToggledOn.Invoke();
        }
        else
        {
            ToggledOff.Invoke(); 
        }
    }
    
    public void SetToggled(bool newValue)
    {
        if (locked)
        {
            return;
        }
        
        // Setting the current value again raises nothing.
        if (newValue != toggled)
        {
            toggled = newValue;
            
            ToggleSwitched.Invoke();
            
            if (toggled)
            {
                if (stayOn)
                {
                    locked = true;
                }
                
                ToggledOn.Invoke();
            }
            else
            {
                ToggledOff.Invoke();
            }
        }
    }
    
    /// <summary>
    /// Unlike SetToggled, this always flips the value and raises the events unless the toggle is
    /// locked.
    /// </summary>
    public void Toggle()
    {
       if (locked)
        {
            return;
        }
       
        toggled = !toggled;
        
        ToggleSwitched.Invoke();
        
        if (toggled)
        {
            if (stayOn)
            {
                locked = true;
            }
                
            ToggledOn.Invoke();
        }
        else
        {
            ToggledOff.Invoke();
        }
    }
}
