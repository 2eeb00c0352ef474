// Stand-in for UnityEngine.UI.Selectable (Unity UI package): a widget the EventSystem can select.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, ISelectHandler, IDeselectHandler
    {
        [SerializeField]
        private bool m_Interactable = true;

        public bool interactable
        {
            get { return m_Interactable; }
            set { m_Interactable = value; }
        }

        /// <summary>
        /// True between the EventSystem's OnSelect and OnDeselect for this object.
        /// </summary>
        protected bool hasSelection { get; private set; }

        /// <summary>
        /// Makes this GameObject the current EventSystem's selection; without an EventSystem, or
        /// while it is already selecting, nothing happens.
        /// </summary>
        public virtual void Select()
        {
            EventSystem system = EventSystem.current;
            if (system == null || system.alreadySelecting)
            {
                return;
            }
            system.SetSelectedGameObject(gameObject);
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
            hasSelection = true;
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
            hasSelection = false;
        }
    }
}
