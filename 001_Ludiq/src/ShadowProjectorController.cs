/*
 * Fits a Projector's far clip plane to the distance to the first surface on the mask layers, and
 * holds the object's starting world rotation. Awake disables the component when no Projector is
 * found, and also after one fit when isStatic is set, so a static shadow is measured only once.
 */
using UnityEngine;

public class ShadowProjectorController : MonoBehaviour
{
    [SerializeField]
    protected bool isStatic = false;

    protected Projector projector;
    public Vector3 localDownDirection;
    Quaternion originalRot;
    public LayerMask mask;
    void Awake()
    {
        originalRot = transform.rotation;
        projector = GetComponent<Projector>();
        if (projector == null)
        {
            Debug.LogWarning("Missing Projector");
            enabled = false;
            return;
        }
        SetDistance();
        if (isStatic)
        {
            enabled = false;
        }
    }

    void Update()
    {
        SetDistance();
        transform.rotation = originalRot;
    }

    void SetDistance()
    {
        RaycastHit hit;
        // Casts along localDownDirection converted to world space, with no length limit. The far
        // plane becomes the hit distance plus 0.1, and with no hit the previous value stays.
        if (Physics.Raycast(transform.position, transform.TransformDirection(localDownDirection), out hit, Mathf.Infinity, mask))
        {
            projector.farClipPlane = hit.distance + 0.1f;
        }
    }
}
