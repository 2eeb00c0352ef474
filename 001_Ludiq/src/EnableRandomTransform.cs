/*
 * Each time it is enabled, it turns off every listed object and turns one random pick back on,
 * filling an empty list from direct children first.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnableRandomTransform : MonoBehaviour
{
    [SerializeField, Tooltip("If not specified, this transforms children will be used")]
    private List<Transform> transforms;

    private void OnEnable()
    {
        if(transforms.Count == 0)
        {
            foreach(Transform t in transform)
            {
                transforms.Add(t);
            }
        }
        if(transforms.Count > 0)
        {
            // The integer Random.Range excludes its upper bound, so with 3 entries the index is 0,
            // 1 or 2.
            int index = Random.Range(0, transforms.Count);
            foreach(Transform t in transforms)
            {
                t.gameObject.SetActive(false);
            }
            transforms[index].gameObject.SetActive(true);
        }
    }
}
