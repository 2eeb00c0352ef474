/*
 * Each frame, eases this object toward a point near a target, taking GameController's Lep as the
 * target on Awake when playerIsTarget is set. The point lies followDistance from the offset
 * anchor, on this object's side, at the target's height plus offset.y.
 */
using UnityEngine;

public class TransformFollowBehaviour : MonoBehaviour
{
    [SerializeField] private Transform target;
    [SerializeField] private bool playerIsTarget = true; 

    [SerializeField] private Vector3 offset;

    [SerializeField] private float followDistance = 1;
    [SerializeField] private float speed = 5;

    private Vector3 followPos
    {
        get
        {
            Vector3 pos  = target.position + target.TransformVector(offset) + (transform.position - (target.position + target.TransformVector(offset))).normalized * followDistance;
            pos.y = target.position.y + offset.y;
            return pos;
        }
    }

    private void Awake()
    {
        if (playerIsTarget)
        {
            target = GameController.Instance.Lep.transform;
        }
    }

    private void Update()
    {
        // Each frame this closes about speed × deltaTime of the gap: 5 × 0.016 ≈ 8%.
        transform.position = Vector3.Lerp(transform.position, followPos, Time.deltaTime * speed);
    }
}
