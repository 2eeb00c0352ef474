/*
 * Each frame passes the shared gameplay actions' normalized move and Jump and Back presses to
 * InputFrame, skipping frames while no GlobalInputActions exists.
 */
using UnityEngine;
using NordeLix.UI;

public class UI_Input_LepActions : UI_InputWrapper
{
    LepCharacterActions actions => GlobalInputActions.Instance == null ? null : GlobalInputActions.Instance.actions;

    // Update is called once per frame
    void Update()
    {
        if (actions == null) return;
        var move = actions.MoveInput.Value.normalized;
        var jump = actions.Jump.WasPressed;
        var back = actions.Back.WasPressed;
        InputFrame(move, jump, back, 0);
    }
}
