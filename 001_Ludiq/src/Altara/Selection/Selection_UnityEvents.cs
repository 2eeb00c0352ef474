/*
 * Exposes a named selection group's Changed, Empty and NotEmpty events as UnityEvents. The group
 * is looked up by name in Awake, so this component shares the group with a SelectionManager that
 * uses the same name. On enable it subscribes, then fires Empty or NotEmpty once to reflect the
 * current state; it does not fire Changed at that point.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Selection {
    public class Selection_UnityEvents : MonoBehaviour {
        [SerializeField] private string selectionName;

        public UnityEvent Changed;
        public UnityEvent Empty;
        public UnityEvent NotEmpty;

        private ISelectionService<ISelectable> selection;

        private void Awake() {
            selection = SelectionService.Get(selectionName);
        }

        private void OnEnable() {
            selection.Changed += Selection_Changed;
            selection.Empty += Selection_Empty;
            selection.NotEmpty += Selection_NotEmpty;
            if (selection.IsEmpty) {
                Empty.Invoke();
            } else {
                NotEmpty.Invoke();
            }
        }

        private void OnDisable() {
            selection.Changed -= Selection_Changed;
            selection.Empty -= Selection_Empty;
            selection.NotEmpty -= Selection_NotEmpty;
        }

        private void Selection_Changed(object sender, System.EventArgs e) {
            Changed.Invoke();
        }

        private void Selection_Empty(object sender, System.EventArgs e) {
            Empty.Invoke();
        }

        private void Selection_NotEmpty(object sender, System.EventArgs e) {
            NotEmpty.Invoke();
        }
    }
}
