// Stand-in for UnityEngine.UI.Button (Unity UI package): raises onClick when clicked or submitted.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        [SerializeField]
        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            Press();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            Press();
        }

        /// <summary>
        /// A disabled or non-interactable button ignores the press.
        /// </summary>
        private void Press()
        {
            if (!IsActive() || !interactable)
            {
                return;
            }
            m_OnClick.Invoke();
        }
    }
}
