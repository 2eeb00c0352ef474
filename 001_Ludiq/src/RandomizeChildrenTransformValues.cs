/*
 * Inspector tool: setting randomizeScaleNow runs OnValidate once, which clears the flag and
 * rescales children between minScale and maxScale.
 */
using UnityEngine;

public class RandomizeChildrenTransformValues : MonoBehaviour
{
    [SerializeField] private Vector3 minScale;
    [SerializeField] private Vector3 maxScale;
    [SerializeField] private bool randomizeScaleNow;

    private void OnValidate()
    {
        if (randomizeScaleNow)
        {
            randomizeScaleNow = false;
            // This returns the object's own Transform, and enumerating it visits only the direct
            // children, each using one random fraction for all axes.
            foreach (var child in transform.GetComponentInChildren<Transform>())
            {
                ((Transform)child).localScale =
                    Vector3.Lerp(minScale, maxScale, Random.Range(0.0f, 1.0f));
            }
        }
    }
}
