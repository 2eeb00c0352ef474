using UnityEngine;
using UnityEngine.Events;

namespace NordeLix.Platformer.Interaction
{
    /// <summary>
    /// A level object that characters, health objects or bodies interact with. An accepted
    /// interaction fires OnInteract once; finishing it fires OnEndInteract. Subclasses decide who
    /// may interact and what happens.
    /// </summary>
    public class Interactable : MonoBehaviour
    {
        public bool interactableEnabled = true;

        public UnityEvent OnInteract;
        public UnityEvent OnEndInteract;

        /// <summary>The interactor of the interaction under way, if any.</summary>
        protected IInteractor currentInteraction;

        /// <summary>Turns interaction on or off (visual-scripting graphs call it).</summary>
        public void SetInteractableActive(bool interactableActive)
        {
            interactableEnabled = interactableActive;
        }

        public virtual bool CanInteract()
        {
            return interactableEnabled;
        }

        public virtual bool Interact()
        {
            if (!CanInteract())
            {
                return false;
            }
            OnInteract.Invoke();
            return true;
        }

        public virtual bool Interact(IInteractor interactor)
        {
            if (!CanInteract())
            {
                return false;
            }
            currentInteraction = interactor;
            return Interact();
        }

        public virtual bool Interact(HealthBase healthBase, Vector3 fromPoint)
        {
            return Interact();
        }

        protected virtual bool Interact(Rigidbody rigidbody)
        {
            return Interact();
        }

        public virtual void FinishedInteract()
        {
            OnEndInteract.Invoke();
        }

        /// <summary>Tells the interactor its interaction is over, then finishes it.</summary>
        public virtual void FinishedInteract(IInteractor interactor)
        {
            if (currentInteraction == interactor)
            {
                currentInteraction = null;
            }
            interactor.FinishedInteraction();
            FinishedInteract();
        }

        protected virtual void FinishedInteract(Rigidbody rigidbody)
        {
            FinishedInteract();
        }

        /// <summary>Fires OnEndInteract; invoked by name after a delay (StandOnInteractable).</summary>
        protected void DelayedEndInteract()
        {
            OnEndInteract.Invoke();
        }
    }
}
