/*
 * Base for UI elements that raise Focused and UnFocused events set in the inspector. Its pointer
 * enter and exit handlers do nothing and are virtual, so subclasses can override them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace NordeLix.UI
{
    public class UI_Focusable : MonoBehaviour, IPointerEnterHandler, IEventSystemHandler, IPointerExitHandler
    {

        [SerializeField]
        protected UnityEvent Focused;
        [SerializeField]
        protected UnityEvent UnFocused;

        public virtual void FocusedEvent()
        {
            Focused.Invoke();
        }

        public virtual void UnFocusedEvent()
        {
            UnFocused.Invoke();
        }
        public virtual void OnPointerEnter(PointerEventData eventData)
        {
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
        }
    }
}
