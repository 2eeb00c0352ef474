/*
 * Reads the total clover count from the game settings singleton and sends it as both an int and a
 * string event. With updateOnEnable set, this happens each time the object is enabled.
 */
using UnityEngine;
using Altara.Core.UnityEvents;


public class CloverCountController : MonoBehaviour
{
    [SerializeField]
    bool showCollectedNumber = true;
    [SerializeField]
    bool updateOnEnable = true;
    [SerializeField]
    UnityEvent_Int CountUpdate;
    [SerializeField]
    UnityEvent_String CountUpdateString;

    int amount;
    private void OnEnable()
    {
        if(updateOnEnable)
            UpdateCount();
    }

    void UpdateCount()
    {
        // The flag is passed through unchanged; GetTotalCloverCount decides what it selects.
        amount = GameSettings.Instance.GetTotalCloverCount(showCollectedNumber);
        CountUpdate.Invoke(amount);
        CountUpdateString.Invoke(amount.ToString());
       
    }
}
