/*
 * Input module that does no event processing itself. On Awake it binds confirm, back and escape
 * actions to controller buttons and keys. Each frame it raises a matching UnityEvent for any of
 * them that was pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using InControl;

public class UI_InputModule : BaseInputModule
{

    private UIActions uiActions;
    public UnityEvent OnConfirm;
    public UnityEvent OnBack;
    public UnityEvent OnEscape;

    protected override void Awake()
    {
        base.Awake();

        uiActions = new UIActions();
        uiActions.Confirm.AddDefaultBinding(InputControlType.Action1);
        uiActions.Confirm.AddDefaultBinding(Key.Space);
        uiActions.Confirm.AddDefaultBinding(Key.Return);

        uiActions.Back.AddDefaultBinding(InputControlType.Action2);
        uiActions.Back.AddDefaultBinding(Key.Backspace);

        uiActions.Escape.AddDefaultBinding(InputControlType.Command);
        uiActions.Escape.AddDefaultBinding(Key.Escape);
    }

    private void Update()
    {
        // The checks are separate ifs, so several actions pressed in one frame each fire.
        if (uiActions.Confirm.WasPressed)
        {
            OnConfirm.Invoke();
        }
        if (uiActions.Back.WasPressed)
        {
            OnBack.Invoke();
        }
        if (uiActions.Escape.WasPressed)
        {
            OnEscape.Invoke();
        }
    }

    /// <summary>
    /// BaseInputModule requires this override; it does nothing, so navigation and pointer events
    /// come from no processing here.
    /// </summary>
    public override void Process()
    {
    }
}
