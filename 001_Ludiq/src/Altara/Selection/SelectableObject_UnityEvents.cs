/*
 * Relays a SelectableObject's selected, deselected and enabled-changed events to
 * inspector-assigned UnityEvents, passing the new enabled state through as a bool. Handlers are
 * attached while enabled and detached on disable.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Altara.Core.UnityEvents;

namespace Altara.Selection {
    [RequireComponent(typeof(SelectableObject))]
    public class SelectableObject_UnityEvents : MonoBehaviour {
        public UnityEvent Selected;
        public UnityEvent Deselected;
        public UnityEvent_Bool EnabledChanged;

        private ISelectable selectable;

        private void Awake() {
            selectable = GetComponent<SelectableObject>();
        }

        private void OnEnable() {
            // Fires the event that matches the current state before subscribing, so listeners
            // start in sync even if the selection changed while this component was disabled.
            if (selectable.IsSelected) {
                Selected.Invoke();
            } else {
                Deselected.Invoke();
            }

            selectable.Selected += Selectable_Selected;
            selectable.Deselected += Selectable_Deselected;
            selectable.EnabledChanged += Selectable_EnabledChanged;
        }

        private void OnDisable() {
            selectable.Selected -= Selectable_Selected;
            selectable.Deselected -= Selectable_Deselected;
            selectable.EnabledChanged -= Selectable_EnabledChanged;
        }

        private void Selectable_Selected(object sender, EventArgs e) {
            Selected.Invoke();
        }

        private void Selectable_Deselected(object sender, EventArgs e) {
            Deselected.Invoke();
        }

        private void Selectable_EnabledChanged(object sender, EventArgs<bool> e) {
            EnabledChanged.Invoke(e.Value);
        }
    }
}
