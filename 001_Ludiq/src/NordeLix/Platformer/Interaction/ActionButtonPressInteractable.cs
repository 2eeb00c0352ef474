
/*
 * Triggers the interaction every frame the Attack action reads as pressed while the interactable
 * is enabled.
 */
namespace NordeLix.Platformer.Interaction {
    public class ActionButtonPressInteractable : Interactable {
        private void Update() {
            if (interactableEnabled && GlobalInputActions.Instance.actions.Attack.IsPressed) {
                Interact();
            }
        }

        public override bool Interact() {
            return base.Interact();
        }
    }
}
