/*
 * Base for components that react to their object's SelectableObject. Subclasses implement the
 * three handlers, and the base subscribes them while the component is enabled and unsubscribes
 * them when it is disabled. Awake caches the SelectableObject before OnEnable subscribes, so
 * subclasses that override Awake, OnEnable or OnDisable must call the base versions. isListening
 * keeps the handlers from being subscribed twice.
 */
using System;
using UnityEngine;

namespace Altara.Selection {
    [RequireComponent(typeof(SelectableObject))]
    public abstract class SelectableBehaviour : MonoBehaviour {
        private SelectableObject selectable;
        private bool isListening;

        public SelectableObject Selectable {
            get { return selectable; }
        }

        protected ISelectionService<ISelectable> Selection {
            get {
                // Null when no SelectableObject was found.
                return selectable != null ? selectable.Selection : null;
            }
        }

        protected virtual void Awake() {
            selectable = GetComponent<SelectableObject>();
        }

		protected virtual void OnEnable() {
            StartListening();
		}

		protected virtual void OnDisable() {
            StopListening();
		}

        private void StartListening() {
            if(!isListening && selectable != null) {
                // This subscribes to the selection service's Changed event, which is raised on any
                // change to the selection, not only this object's.
                Selection.Changed += OnSelectionChanged;
                selectable.Selected += OnSelected;
                selectable.Deselected += OnDeselected;
                isListening = true;
            }
        }

        private void StopListening() {
            if (isListening && selectable != null) {
                Selection.Changed -= OnSelectionChanged;
                selectable.Selected -= OnSelected;
                selectable.Deselected -= OnDeselected;
                isListening = false;
            }
        }

        protected abstract void OnSelected(object sender, EventArgs e);
        protected abstract void OnDeselected(object sender, EventArgs e);
        protected abstract void OnSelectionChanged(object sender, EventArgs e);
    }
}
