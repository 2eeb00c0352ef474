/*
 * Keeps a scene-wide list of lights that other components add to, and reports which of them reach
 * a given point; Awake publishes the first instance through the static Instance property.
 */
using System.Collections.Generic;
using UnityEngine;

public class LightManager : MonoBehaviour
{
    public static LightManager Instance { get; private set; }

    [SerializeField]
    [Tooltip("Visible for debugging purposes")]
    List<Light> lights = new List<Light>();

    void Awake()
    {
        // A second manager logs an error and leaves the first one as Instance.
        if (Instance)
        {
            Debug.LogError("Multiple LightManagers in scene");
            return;
        }

        Instance = this;
    }
    
    public void Add(Light light)
    {
        lights.Add(light);
    }

    public IEnumerable<Light> GetLightsWhichOverlap(Vector3 position)
    {
        foreach (var light in lights)
        {
            if (light != null && light.enabled)
            {
                var distance = Vector3.Distance(position, light.transform.position);
                // The comparison is strict, so a point exactly at light.range, such as distance 10
                // with range 10, is not returned.
                if (distance < light.range)
                    yield return light;
            }
        }
    }
}
