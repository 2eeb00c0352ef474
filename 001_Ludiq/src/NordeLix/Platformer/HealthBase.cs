using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using NordeLix.Platformer.Actor;

namespace NordeLix.Platformer
{
    /// <summary>
    /// Health of a character or object. A hit lowers health, knocks the body back from where it
    /// came and makes it invulnerable for a while (blinking its renderer); at zero it dies and
    /// OnDeath fires. The character machine hears of each hit through onDamaged.
    /// </summary>
    public class HealthBase : MonoBehaviour
    {
        public enum DamageType
        {
            Default,
            Physical,
            Fire,
            Electric,
            Ice,
            Explosive
        }

        public int maxHealth = 3;
        public int currentHealth = 3;
        public bool invulnerable;
        /// <summary>Seconds of invulnerability after a hit that does not kill.</summary>
        public float invulnerabilityDuration = 1f;
        /// <summary>Speed of the knockback of a hit of propulsion power 1.</summary>
        public float knockbackSpeed = 6f;

        public UnityEvent OnDeath;

        public KinematicActor actor;

        /// <summary>Raised after every hit that lowered health, with its damage type.</summary>
        public event Action<DamageType> onDamaged;

        protected new Renderer renderer;
        /// <summary>The renderer's own material, put back when a blink ends and on death.</summary>
        protected Material sharedMat;

        protected virtual void Awake()
        {
            if (actor == null)
            {
                actor = GetComponent<KinematicActor>();
            }
            renderer = GetComponentInChildren<Renderer>();
            if (renderer != null)
            {
                sharedMat = renderer.sharedMaterial;
            }
        }

        /// <summary>
        /// Ignored while invulnerable or dead. A hit that lowers health and leaves it alive knocks
        /// the body back from position; a hit from a trigger volume also stops its current motion
        /// first, so it is thrown out of the volume.
        /// </summary>
        public virtual void Damage(int amount, Vector3 position, DamageType damageType = DamageType.Default, float propulsionPower = 1, bool triggerDamage = false)
        {
            if (invulnerable || currentHealth <= 0)
            {
                return;
            }

            int before = currentHealth;
            ChangeHealth(-amount);
            if (currentHealth >= before)
            {
                return;
            }

            if (currentHealth > 0 && propulsionPower > 0f)
            {
                Propulsion(position, propulsionPower * knockbackSpeed, triggerDamage);
            }
            onDamaged?.Invoke(damageType);
        }

        /// <summary>
        /// Heals (never past maxHealth) or hurts; a hurt that empties health kills, otherwise it
        /// starts the invulnerability. Hurts are ignored while invulnerable.
        /// </summary>
        public virtual void ChangeHealth(int amount)
        {
            if (amount < 0 && (invulnerable || currentHealth <= 0))
            {
                return;
            }

            currentHealth = Mathf.Min(currentHealth + amount, maxHealth);
            if (amount >= 0)
            {
                return;
            }

            if (currentHealth <= 0)
            {
                currentHealth = 0;
                Die();
            }
            else if (invulnerabilityDuration > 0f)
            {
                StartCoroutine(Invulnerability(invulnerabilityDuration));
            }
        }

        /// <summary>Sets health, within 0 and maxHealth.</summary>
        public virtual void SetHealth(int amount)
        {
            currentHealth = Mathf.Clamp(amount, 0, maxHealth);
        }

        public virtual void Die()
        {
            currentHealth = 0;
            OnDeath.Invoke();
        }

        /// <summary>
        /// Pushes the body away from position along the ground plane and up, at power; cancelVel
        /// drops its motion first. An actor leaves the ground and any hang.
        /// </summary>
        public virtual void Propulsion(Vector3 position, float power, bool cancelVel = false)
        {
            Vector3 up = actor != null ? actor.up : transform.up;
            Vector3 away = Vector3.ProjectOnPlane(transform.position - position, up).normalized;
            Vector3 push = (away + up).normalized * power;

            if (actor != null)
            {
                actor.RemoveHang();
                actor.RemoveGround();
                actor.velocity = (cancelVel ? Vector3.zero : actor.velocity) + push;
                return;
            }

            Rigidbody body = GetComponent<Rigidbody>();
            if (body != null && !body.isKinematic)
            {
                body.velocity = (cancelVel ? Vector3.zero : body.velocity) + push;
            }
        }

        /// <summary>Invulnerable for time seconds of scaled time, the renderer blinking.</summary>
        public IEnumerator Invulnerability(float time)
        {
            invulnerable = true;
            float blink = 0f;
            while (time > 0f)
            {
                time -= Time.deltaTime;
                blink -= Time.deltaTime;
                if (blink <= 0f && renderer != null)
                {
                    blink = 0.1f;
                    renderer.enabled = !renderer.enabled;
                }
                yield return null;
            }
            EndInvulnerablility();
        }

        protected virtual void EndInvulnerablility()
        {
            invulnerable = false;
            if (renderer != null)
            {
                renderer.enabled = true;
                renderer.material = sharedMat;
            }
        }
    }
}
