/*
 * Calls Kill on the PhysicsObject_InteractionEvents of whatever hits this collider, read from its
 * rigidbody if it has one, else from the hit collider.
 */
using UnityEngine;

public class PhysicsKiller : MonoBehaviour
{
    private void OnCollisionEnter(Collision collision)
    {
        var interactionEvents = collision.rigidbody != null
            ? collision.rigidbody.GetComponent<PhysicsObject_InteractionEvents>()
            : collision.collider.GetComponent<PhysicsObject_InteractionEvents>();

        if (interactionEvents != null)
        {
            interactionEvents.Kill();
        }
    }
}
