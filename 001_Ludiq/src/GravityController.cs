/*
 * Overrides global physics gravity while enabled and restores the value captured in Awake on
 * disable.
 */
using UnityEngine;

public class GravityController : MonoBehaviour
{
    [SerializeField]
    private Vector3 gravity;
    private Vector3 defaultGravity;

    void Awake()
    {
        defaultGravity = Physics.gravity;
    }

    void OnEnable()
    {
        Physics.gravity = gravity;
    }

    void OnDisable()
    {
        Physics.gravity = defaultGravity;
    }
}
