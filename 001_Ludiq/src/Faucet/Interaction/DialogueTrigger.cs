/*
 * Makes an NPC talkable: a trigger overlap with a Player-tagged object registers its
 * LepInteraction as the current interactor and shows an indicator, and leaving clears both. While
 * someone is registered the NPC eases its facing toward them, otherwise back to its starting
 * rotation. TriggerDialogue is subscribed to the inherited OnInteract event and starts a dialogue
 * through DialogueSystem. Each handler and query checks interactableEnabled first and does
 * nothing, or answers false, when it is off.
 */
using UnityEngine;
using NordeLix.Platformer.Interaction;

namespace Faucet.Interaction
{
    public class DialogueTrigger : Interactable
    {
        public Dialogue dialogue;
        protected bool canTalk;
        public GameObject canTalkIndicator;
        public float lookSpeed = 3;
        protected Quaternion originalLookDirection;
        public bool look = true;

        [SerializeField]
        private AudioClip[] randomVoices;
        
        [SerializeField]
        private AudioSource voiceSource;

        private void Awake()
        {
            // Stored before any turning so Update can ease back to it once the player leaves.
            originalLookDirection = transform.rotation;
            OnInteract.AddListener(TriggerDialogue);
        }

        private void Update()
        {
            if (!interactableEnabled)
            {
                return;
            }

            if (look)
            {
                if (currentInteraction != null)
                {
                    Vector3 pos = currentInteraction._gameObject.transform.position;
                    // Flattening the target to this object's height keeps the look direction
                    // level, so the NPC does not tilt up or down.
                    pos.y = transform.position.y;
                    // Lerp by unscaledDeltaTime times lookSpeed closes a fixed share of the gap
                    // each frame, about 5 percent at 60 fps with lookSpeed 3, and keeps turning
                    // when the time scale is zero.
                    transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(pos - transform.position, transform.up), Time.unscaledDeltaTime * lookSpeed);
                }
                else
                {
                    transform.rotation = Quaternion.Lerp(transform.rotation, originalLookDirection, Time.unscaledDeltaTime * lookSpeed);
                }
            }
        }

        public void TriggerDialogue()
        {
            if (!interactableEnabled)
            {
                return;
            }

            DialogueSystem.Instance.StartDialogue(dialogue, this, randomVoices, voiceSource);
        }

        void OnTriggerEnter(Collider other)
        {
            if (!interactableEnabled)
            {
                return;
            }

            if (other.gameObject.tag == "Player")
            {
                LepInteraction lep = other.gameObject.GetComponent<LepInteraction>();

                if(lep != null)
                {
                    currentInteraction = lep;
                    lep.CurrentInteractable = this;
                }
                
                // Runs even if the player has no LepInteraction, so the indicator can show without
                // a registered interactor.
                TriggerCanTalk(true);
            }
        }

        void OnTriggerExit(Collider other)
        {
            if (!interactableEnabled)
            {
                return;
            }

            if (other.gameObject.tag == "Player")
            {
                LepInteraction lep = other.gameObject.GetComponent<LepInteraction>();

                // Clears the link only if it still points here, so leaving this trigger does not
                // undo an overlapping trigger that took over.
                if (lep != null && lep.CurrentInteractable == this)
                {
                    currentInteraction = null;
                    lep.CurrentInteractable = null;
                }

                TriggerCanTalk(false);
            }
        }

        void TriggerCanTalk(bool CanTalk)
        {
            canTalk = CanTalk;
            canTalkIndicator.SetActive(CanTalk);
        }
        

        public override bool CanInteract() => canTalk && interactableEnabled;

        public override bool Interact(IInteractor interaction)
        {
            if (!interactableEnabled)
            {
                return false;
            }

            // The && short-circuits, so base.Interact is not called at all while a dialogue is
            // busy.
            return !DialogueSystem.Instance.isBusy && base.Interact(interaction);
        }
    }
}
