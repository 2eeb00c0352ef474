/*
 * Decides between a stomp and a hit when something touches an enemy. A contact that is falling, or
 * whose lowest point is above the enemy collider's center height, bounces off and squishes the
 * enemy; any other contact takes damage. One entry point serves IInteractor players and another
 * serves bare HealthBase objects. A squish can schedule Die, which spawns an optional effect and
 * destroys the enemy.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using UnityEngine.Events;

public class EnemySmartTrigger : TriggerInteractable
{
	public float bounceSpeed = 10f;
	public float waitTimeSquishToDeath = 0.7f;

	[SerializeField] private bool canBounce = true;
	[SerializeField] protected bool squishKills = true;
	public bool causeDamage = true;

	public UnityEvent OnSquish;
    public UnityEvent OnDeath;
    public UnityEvent OnDamageDealt;

	public GameObject deathEffect;
	public Vector3 deathEffectOffset;
	public bool normalizeDeathEffectToGround;

	public AudioClip bounceClip;

    public override bool Interact(IInteractor interaction)
    {
        if (!interactableEnabled)
        {
            return false;
        }
        // While CanInteract fails, the contact is only stored in currentInteraction and announced
        // via OnInteract, and false is returned.
        if (CanInteract())
        {
            if (interaction.isPlayer)
            {
                KinematicActor actor = interaction._gameObject.GetComponent<KinematicActor>();
                Vector3 vel = actor.velocity;
                float playerMinY = actor.capsule.bounds.min.y;
                // enemyMaxY is the collider's bounds center, not its top. For example, with the
                // center at 2, a player bottom at 2.1 counts as a stomp even while rising.
                float enemyMaxY = GetComponent<Collider>().bounds.center.y;

                // With canBounce off, every player contact falls through to the damage path.
                if (canBounce)
                {
                    if (vel.y < 0 || playerMinY > enemyMaxY)
                    {
                        interaction.Bounce(bounceSpeed, Vector3.up, true);
                        GetSquished();
                        interaction._audioSource.PlayOneShot(bounceClip);
                        return true;
                    }
                }

                // OnDamageDealt fires for every player contact that is not a stomp, even when
                // causeDamage is off.
                OnDamageDealt?.Invoke();
                if (causeDamage)
                {
                    interaction.TakeDamage(this.transform.position);
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            currentInteraction = interaction;
            OnInteract?.Invoke();
            return false;
        }
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
	    if (!interactableEnabled)
	    {
		    return false;
	    }
	    if (CanInteract())
	    {
		    KinematicActor actor = healthBase.GetComponent<KinematicActor>();

		    
            // A HealthBase object without a KinematicActor can never stomp and always takes the
            // damage path.
            if (actor != null) {
                Vector3 vel = actor.velocity;
                float playerMinY = actor.capsule.bounds.min.y;
                float enemyMaxY = GetComponent<Collider>().bounds.center.y;

                if (vel.y < 0 || playerMinY > enemyMaxY)
                {
                    // yOverlap is the center minus the capsule bottom, e.g. 2 − 1.8 = 0.2.
                    // MakeBounce lifts the actor by that amount so its bottom sits level with the
                    // center.
                    MakeBounce(actor, enemyMaxY - playerMinY);
                    return true;
                }
            }

            OnDamageDealt?.Invoke();
            if (causeDamage)
            {
                healthBase.Damage(1, this.transform.position);
            }

            return true;
	    }
	    else
	    {
		    OnInteract?.Invoke();
		    return false;
	    }
    }

    private void MakeBounce(KinematicActor actor, float yOverlap)
    {
        // Assumes the actor also has CharacterMachine_Lep. Vertical velocity is zeroed so the
        // "Bounce" jump along actor.up starts from rest at bounceSpeed.
        CharacterMachine_Lep lep = actor.GetComponent<CharacterMachine_Lep>();
        lep.currentBounceSpeed = bounceSpeed;
        lep.bounceDirection = actor.up;
        actor.transform.position += actor.up * yOverlap;
        actor.velocity.y = 0;
        lep.Jump("Bounce");
        GetSquished();
    }

    private void GetSquished()
    {
        if (squishKills)
        {
            if (GetComponent<Animator>() != null)
            {
                GetComponent<Animator>().SetTrigger("Squish");
            }
            // Die is invoked by name after waitTimeSquishToDeath seconds, leaving time for the
            // Squish animation. OnSquish fires even when squishKills is off.
            Invoke("Die", waitTimeSquishToDeath);
        }
        OnSquish?.Invoke();
    }

	public void Die()
	{
		if (deathEffect != null)
		{
			Quaternion rotation = Quaternion.identity;
			// The effect is tilted to the ground normal only when a KinematicControllerBase is
			// present and grounded; otherwise it spawns unrotated.
			if (normalizeDeathEffectToGround) {
				KinematicControllerBase kcb = GetComponent<KinematicControllerBase>();

				if (kcb != null && kcb.IsGrounded) {
					rotation = Quaternion.FromToRotation(Vector3.up, kcb.currentGround.normal);
				}
			}
			Instantiate(deathEffect, this.transform.position + deathEffectOffset, rotation);
		}
		OnDeath?.Invoke();
		Destroy(this.gameObject);
	}
}
