/*
 * Selects the object's SelectableObject from Unity's mouse callbacks on its collider. Press,
 * release and drag are each enabled separately, and by default only release selects. OnMouseDrag
 * runs every frame during a drag, so Select is called repeatedly while dragging.
 */
using UnityEngine;

namespace Altara.Selection {
    [RequireComponent(typeof(SelectableObject))]
    public class SelectableObjectMouseHandler : MonoBehaviour {
        [Header("When")]
        [SerializeField] private bool onMouseDown;
        [SerializeField] private bool onMouseUp = true;
        [SerializeField] private bool onMouseDrag;

        private SelectableObject selectable;

        private void Awake() {
            selectable = GetComponent<SelectableObject>();
        }

        private void OnMouseDown() {
            if (onMouseDown) {
                selectable.Select();
            }
        }

        private void OnMouseUp() {
            if (onMouseUp) {
                selectable.Select();
            }
        }

        private void OnMouseDrag() {
            if (onMouseDrag) {
                selectable.Select();
            }
        }
    }
}
