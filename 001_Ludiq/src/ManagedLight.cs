/*
 * Registers this object's Light with the LightManager singleton in Start, after Awake calls have
 * set Instance.
 */
using UnityEngine;

[RequireComponent(typeof(Light))]
public class ManagedLight : MonoBehaviour
{
    void Start()
    {
        var light = GetComponent<Light>();
        if (light != null)
        {
            LightManager.Instance.Add(light);
        }
    }
}
