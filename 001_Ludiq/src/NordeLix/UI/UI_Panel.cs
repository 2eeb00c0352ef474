/*
 * Groups selectables under a focusable panel. Focusing the panel passes focus to its first
 * selectable through the controller, and Back raises OnBack.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace NordeLix.UI
{

    public class UI_Panel : UI_Focusable
    {
        [SerializeField]
        protected List<UI_Selectable> selectables;
        public List<UI_Selectable> Selectables {
            get { return selectables; }
        }

        #region Panel Transitions
        [HeaderAttribute("Panel Transitions")]
        [SerializeField]
        protected UI_Panel leftPanel;
        [SerializeField]
        protected UI_Panel rightPanel;
        [SerializeField]
        protected UI_Panel upPanel;
        [SerializeField]
        protected UI_Panel downPanel;
        [SerializeField]
        protected UnityEvent OnBack;
        #endregion
        public override void FocusedEvent()
        {
            base.FocusedEvent();
            // With an empty list no selectable gets focus. UI_Controller.Instance must be set
            // before a panel with selectables is focused.
            if (selectables.Count > 0)
            {
                UI_Controller.Instance.SetFocused(selectables[0]);
            }
        }

        public virtual void Back()
        {
            OnBack.Invoke();
        }
    }
}
