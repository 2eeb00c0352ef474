/*
 * Keeps one focused panel and one focused selectable. Input arrives from a UI_InputWrapper, which
 * OnEnable finds or adds as a legacy-input wrapper; OnEnable then registers this controller as the
 * static Instance. Each change of selectable goes through SwitchSelectable, which unfocuses the
 * old one, focuses the new one and selects its object in the EventSystem. SetFocused and
 * DirectionInput then raise onSelectableSwitched when a switch happened.
 */
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.Events;

namespace NordeLix.UI
{
    /// <summary>
    /// Keeps track of the focused panel and selectable and routes confirm, back and directional input to them.
    /// </summary>
    public class UI_Controller : MonoBehaviour
    {

        /// <summary>
        /// Set by the most recently enabled controller; panels and selectables reach the controller
        /// through it.
        /// </summary>
        public static UI_Controller Instance;

        [SerializeField]
        protected UI_Panel focusedPanel;

        [SerializeField]
        protected UI_Selectable focusedSelectable;

        [SerializeField]
        List<UI_Panel> panels;

        [SerializeField]
        protected UI_InputWrapper input;
        public UI_InputWrapper Input { 
            get { return input; }  
            set { input = value; }
        }


        [SerializeField]
        protected EventSystem eventSystem;
        public EventSystem EventSystem { 
            get { 
                if (eventSystem == null) {
                    // Falls back to an EventSystem on the same object on first use.
                    eventSystem = GetComponent<EventSystem>();
                }
                return eventSystem; 
            }
            set { eventSystem = value; } 
        }

        [HeaderAttribute("Unity Events")]
        [SerializeField]
        protected UnityEvent onSelectableSwitched;

        [SerializeField]
        protected AudioSource audSource;

        public UI_Selectable Focused {  get { return focusedSelectable; } }

        private void OnEnable()
        {
            if (input == null)
            {
                input = GetComponent<UI_InputWrapper>();
                // A wrapper added here has no controller assigned; its Awake finds this controller
                // on the same object.
                if (input == null)
                {
                    input = gameObject.AddComponent<UI_Input_UnityLegacy>();
                }
            }
            Instance = this;
            // Refocuses a selectable that was already set, so its Focused event fires again.
            if (focusedSelectable != null)
            {
                focusedSelectable.FocusedEvent();
            }
        }

        public void SetFocused(UI_Selectable UI_Selectable)
        {
            if (SwitchSelectable(UI_Selectable))
            {
                onSelectableSwitched.Invoke();
            }
        }

        internal void SetUnFocused(UI_Selectable UI_Selectable)
        {
            if (focusedSelectable == UI_Selectable)
            {
                focusedSelectable = null;
            }
        }

        public void SetFocused(UI_Panel UI_Panel)
        {
            // Setting the same panel again skips UnFocusedEvent but still calls FocusedEvent,
            // which also focuses the panel's first selectable.
            if (focusedPanel != UI_Panel && focusedPanel != null)
            {
                focusedPanel.UnFocusedEvent();
            }
            focusedPanel = UI_Panel;
            if (focusedPanel != null)
            {
                focusedPanel.FocusedEvent();
            }
        }

        internal void SetUnFocused(UI_Panel UI_Panel)
        {
            if (focusedPanel == UI_Panel)
            {
                focusedPanel.UnFocusedEvent();
                focusedPanel = null;
            }
        }

        internal void PanelDirection(int panelDirectional)
        {
        }

        internal void Back()
        {
            // Needs a focused panel; this call does not check for null.
            focusedPanel.Back();
        }

        internal void Confirm()
        {
            if(focusedSelectable != null)
            {
                focusedSelectable.Confirm();
            }
        }

        public void DirectionInput(Vector2 direction)
        {
            // Ignores near-zero input, including the zero vector the wrapper returns during its
            // repeat delay.
            if (direction.magnitude < 0.01f) { return; }
            if (focusedSelectable == null)
            {
                // With nothing focused, the first input only focuses the panel's first selectable
                // and does not raise onSelectableSwitched.
                if (focusedPanel != null && focusedPanel.Selectables.Count > 0)
                {
                    SwitchSelectable(focusedPanel.Selectables[0]);
                }
                return;
            }
            // The angle from up is rounded to whole degrees and passed to Move: up gives 0, left
            // 90, down 180 and right -90. Any other angle finds no neighbour.
            if (SwitchSelectable(focusedSelectable.Move(Mathf.Round(Vector2.SignedAngle(Vector3.up, direction)))))
            {
                onSelectableSwitched.Invoke();
            }
            else if (Mathf.Abs(direction.x) > 0.5f)
            {
                if (direction.x > 0)
                {
                    focusedSelectable.HorizontalInput(1);
                }
                else
                {
                    focusedSelectable.HorizontalInput(-1);
                }
            }
        }

        public void PlayClip(AudioClip clip) {
            audSource.PlayOneShot(clip);
        }

        /// <summary>
        /// Returns false for null so callers can pass the result of Move without a check. The old
        /// selectable is unfocused before the new one is focused.
        /// </summary>
        bool SwitchSelectable(UI_Selectable newSelectable)
        {
            if (newSelectable == null)
            {
                return false;
            }
            if (focusedSelectable != null)
            {
                focusedSelectable.UnFocusedEvent();
            }
            focusedSelectable = newSelectable;
            focusedSelectable.FocusedEvent();
            EventSystem.SetSelectedGameObject(newSelectable.gameObject);
            return true;
        }
    }
}
