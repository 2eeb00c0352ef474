/*
 * Turns particle system messages into Inspector events. Trigger entries fire one event per
 * entering particle, while collisions are rate limited by a timer that Update drains.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class ParticleEvents : MonoBehaviour
{
    [SerializeField]
    private bool setParticleTriggerToPlayerTrigger = true;

    [SerializeField]
    private float maxCollisionEventsPerSecond = 5;
    private float timer;
    private ParticleSystem parts;

    [SerializeField]
    private UnityEvent onParticleTrigger;
    [SerializeField]
    private UnityEvent onParticleCollision;

    private void Awake()
    {
        parts = GetComponent<ParticleSystem>();

        // Slot 0 of the trigger module gets the collider from GameController.Instance.Lep, so
        // trigger messages concern that object.
        if (setParticleTriggerToPlayerTrigger)
            parts.trigger.SetCollider(0, GameController.Instance.Lep.GetComponent<Collider>());
    }


    private void OnParticleTrigger()
    {
        // Particle Enter Events
        List<ParticleSystem.Particle> enterParticles = new List<ParticleSystem.Particle>();
        parts.GetTriggerParticles(ParticleSystemTriggerEventType.Enter, enterParticles);
        for (int i = 0; i < enterParticles.Count; i++)
        {
            onParticleTrigger.Invoke();
        }
    }

    private void OnParticleCollision(GameObject other)
    {
        if (timer <= 0)
        {
            // Each collision event adds one unit, and Update removes maxCollisionEventsPerSecond
            // units per real second, so with 5 the next event can fire after 0.2 s.
            timer++;
            onParticleCollision.Invoke();
        }
    }


    void Update()
    {
        if (timer > 0)
        {
            timer -= Time.unscaledDeltaTime * maxCollisionEventsPerSecond;
        }
    }
}
