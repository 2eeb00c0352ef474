// Stand-in for UnityEngine.UI.Button (Unity UI package): raises its click event (m_OnClick) when submitted.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, ISubmitHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        [SerializeField]
        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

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
