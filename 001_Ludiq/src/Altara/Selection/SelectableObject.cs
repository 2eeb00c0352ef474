using System;
using UnityEngine;

namespace Altara.Selection {
    /// <summary>
    /// An object that can be selected in the named selection group.
    /// </summary>
    public class SelectableObject : MonoBehaviour, ISelectable {
        [SerializeField] private string selectionName;

        private ISelectionService<ISelectable> selection;
        private bool wasSelected;

        public event EventHandler Selected;
        public event EventHandler Deselected;
        public event EventHandler<EventArgs<bool>> EnabledChanged;

        public ISelectionService<ISelectable> Selection {
            get {
                if (selection == null) {
                    selection = SelectionService.Get(selectionName);
                }
                return selection;
            }
        }

        public bool IsSelected => Selection.IsSelected(this);

        /// <summary>
        /// Adds this object to its group; a disabled one cannot be selected.
        /// </summary>
        public void Select() {
            if (isActiveAndEnabled) {
                Selection.Add(this);
            }
        }

        private void Awake() {
            Selection.Changed += Selection_Changed;
        }

        private void OnDestroy() {
            Selection.Changed -= Selection_Changed;
        }

        private void OnEnable() {
            EnabledChanged?.Invoke(this, new EventArgs<bool>(true));
        }

        private void OnDisable() {
            EnabledChanged?.Invoke(this, new EventArgs<bool>(false));
        }

        /// <summary>
        /// Selected or Deselected fires when the group's change turns this object's state.
        /// </summary>
        private void Selection_Changed(object sender, EventArgs e) {
            var isSelected = IsSelected;
            if (isSelected != wasSelected) {
                wasSelected = isSelected;
                if (isSelected) {
                    Selected?.Invoke(this, EventArgs.Empty);
                } else {
                    Deselected?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}
