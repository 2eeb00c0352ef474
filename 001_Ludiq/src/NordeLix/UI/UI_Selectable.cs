/*
 * A focusable UI element linked to neighbours in four directions. The controller asks Move for the
 * neighbour at a rounded angle, and calls Confirm and HorizontalInput to raise this element's
 * events.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using Altara.Core.UnityEvents;
using UnityEngine.Events;

namespace NordeLix.UI
{
    public class UI_Selectable : UI_Focusable
    {

        [SerializeField]
        AudioClip confirmClip;

        #region Panel Transitions
        [HeaderAttribute("Panel Transitions")]
        [SerializeField]
        protected UI_Selectable leftSelectable;
        [SerializeField]
        protected UI_Selectable rightSelectable;
        [SerializeField]
        protected UI_Selectable upSelectable;
        [SerializeField]
        protected UI_Selectable downSelectable;
        [SerializeField]
        protected UnityEvent OnConfirm;
        [SerializeField]
        protected UnityEvent_Int OnHorizontalInput;
        #endregion
        public UI_Selectable Move(float direction)
        {
            // Angles follow Vector2.SignedAngle measured from up, so left is 90 and right is -90;
            // 270 also maps to right. Any other value returns null.
            switch (direction)
            {
                case 0: return upSelectable;
                case 90: return leftSelectable;
                case 180: return downSelectable;
                case 270: return rightSelectable;
                case -90: return rightSelectable;
            }
            return null;
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            // Marks this object as selected in the pointer event and makes it the controller's
            // focused selectable.
            eventData.selectedObject = this.gameObject;
            UI_Controller.Instance.SetFocused(this);
            FocusedEvent();
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            UI_Controller.Instance.SetUnFocused(this);
            UnFocusedEvent();
        }

        public void Confirm() {
            // The confirm sound plays through the controller's audio source, and only when a clip
            // is set.
            if (confirmClip != null) {
                UI_Controller.Instance.PlayClip(confirmClip);
            }
            OnConfirm.Invoke();
        }

        public void HorizontalInput(int value)
        {
            OnHorizontalInput.Invoke(value);
        }

    }
}
