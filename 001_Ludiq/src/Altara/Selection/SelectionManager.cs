/*
 * On Awake, fetches or creates the named selection group and applies the inspector multi-select
 * flag; setting single-select clears the group. Clear empties that same group.
 */
using UnityEngine;

namespace Altara.Selection {
    public class SelectionManager : MonoBehaviour {
        [SerializeField] private string selectionName;
        [SerializeField] private bool isMultiSelect = true;

        private ISelectionService<ISelectable> selection;

        public void Clear() {
            selection.Clear();
        }

        private void Awake() {
            Init();
        }

        private void Init() {
            selection = SelectionService.Get(selectionName);
            selection.IsMultiSelect = isMultiSelect;
        }
    }
}
