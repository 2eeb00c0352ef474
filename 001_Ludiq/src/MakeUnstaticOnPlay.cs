/*
 * Clears the static flag at Awake, either on this GameObject alone or, when recursive is set, on
 * it and every descendant through a depth-first walk of the transform hierarchy.
 */
using UnityEngine;

public class MakeUnstaticOnPlay : MonoBehaviour
{
    [SerializeField]
    private bool recursive;
    void Awake()
    {
        if (recursive)
        {
            RecursiveNotStatic(transform);
        }
        else
        {
            gameObject.isStatic = false;
        }
    }

    void RecursiveNotStatic(Transform parent)
    {
        parent.gameObject.isStatic = false;
        foreach (Transform child in parent)
        {
            RecursiveNotStatic(child);
        }
    }
}
