/*
 * Reads axes and buttons from the legacy input manager by their configured names every frame and
 * hands them to InputFrame.
 */
using NordeLix.UI;
using UnityEngine;

namespace NordeLix.UI
{
    /// <summary>
    /// Gets input from Unity's legacy input manager.
    /// </summary>
    public class UI_Input_UnityLegacy : UI_InputWrapper
    {

        [SerializeField]
        string horizontalAxis = "Horizontal";
        [SerializeField]
        string verticalAxis = "Vertical";
        [SerializeField]
        string confirmButton = "Jump";
        [SerializeField]
        string backButton = "Cancel";

        private void Update()
        {
            Vector2 directionalInput = new Vector2(Input.GetAxis(horizontalAxis), Input.GetAxis(verticalAxis));
            // GetButtonDown is true only on the frame of the press, so holding confirm triggers it
            // once.
            bool confirm = Input.GetButtonDown(confirmButton);
            bool back = Input.GetButtonDown(backButton);

            // No panel direction is passed, so it stays at its default of 0.
            InputFrame(directionalInput, confirm, back);
        }
    }
}
