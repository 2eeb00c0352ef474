/*
 * Kill zone for pits, water and lava. An IInteractor is told to fall with the configured type,
 * while a bare HealthBase is given lethal damage. A non-kinematic rigidbody with health in its
 * children is destroyed when it leaves. An optional effect spawns at the trigger's height beneath
 * whatever entered.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using UnityEngine.Events;

public class FallDeathTriggerInteractable : TriggerInteractable
{
	public enum FallDeathType {
        Pit,
        Water,
        Lava
    }

	[SerializeField] protected FallDeathType fallDeathType;
	[SerializeField] protected GameObject objectToInstantiateAtTriggerPos;
	[SerializeField] protected float instantiateYLocalPosOffset;

    public override bool Interact(IInteractor interaction)
    {
        if (interaction != null)
        {
            if (objectToInstantiateAtTriggerPos != null)
            {
                Instantiate(objectToInstantiateAtTriggerPos, SpawnPos(interaction._gameObject.transform.position), Quaternion.identity);
            }

            interaction.Fall(fallDeathType);
        }
        // Returns false even after a fall has been triggered.
        return false;
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
	    if (objectToInstantiateAtTriggerPos != null)
	    {
		    Instantiate(objectToInstantiateAtTriggerPos, SpawnPos(healthBase.gameObject.transform.position), Quaternion.identity);
	    }
	    // invulnerable is cleared before the int.MaxValue hit, so the flag is no longer set when
	    // that damage is applied.
	    healthBase.invulnerable = false;
	    healthBase.Damage(int.MaxValue, healthBase.transform.position, HealthBase.DamageType.Default, 1f, true);
	    bool isPhysicsObject = GetComponent<PhysicsObject_InteractionEvents>() != null;

	    return true;
    }

    protected override void FinishedInteract(Rigidbody rigidbody)
    {
        if (!rigidbody.isKinematic && rigidbody.GetComponentInChildren<HealthBase>() != null) {
            Destroy(rigidbody.gameObject);
		}
    }

    /// <summary>
    /// Keeps the entrant's x and z and replaces only y. Entrant at (5, -3, 2), trigger y 0 and
    /// offset 0.5 give (5, 0.5, 2).
    /// </summary>
    private Vector3 SpawnPos(Vector3 pos) {
        pos.y = this.transform.position.y + instantiateYLocalPosOffset;
        return pos;
    }
}
