/*
 * Component whose Start and Update are both empty, so it does nothing.
 */
using UnityEngine;

public class SaveKiller : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
