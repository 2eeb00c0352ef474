/*
 * Emits a fixed number of particles from the particle systems on a target object, by default
 * whenever the component is enabled.
 */
using UnityEngine;

namespace Altara.Core
{
    public class EmitParticles : MonoBehaviour
    {
        [SerializeField]
        private GameObject target;

        [Header("Options")]
        [SerializeField]
        private bool includeChildren;

        [SerializeField]
        private int amount = 1;

        [Header("When")]
        [SerializeField]
        private bool onEnable = true;

        private ParticleSystem[] particles;

        private void Awake()
        {
            // Awake runs before OnEnable, so target is already set when OnEnable calls Emit.
            if (target == null)
            {
                target = gameObject;
            }
        }

        private void OnEnable()
        {
            if (onEnable)
            {
                Emit();
            }
        }

        public void Emit()
        {
            // The systems are looked up once and cached, so systems added to target later are not
            // emitted from.
            if (particles == null)
            {
                particles = includeChildren ? target.GetComponentsInChildren<ParticleSystem>() : target.GetComponents<ParticleSystem>();
            }
            foreach (var particle in particles)
            {
                particle.Emit(amount);
            }
        }
    }
}
