/*
 * Turns one frame of raw UI input into a single controller call: confirm first, then back, then
 * panel direction, then movement. Directional input is snapped and rate-limited, so a held
 * direction repeats only every timeBetweenSwitches seconds of unscaled time, while a new direction
 * passes at once.
 */
using UnityEngine;

namespace NordeLix.UI
{
    /// <summary>
    /// Wraps all input for the UI and forwards it to the controller.
    /// </summary>
    public class UI_InputWrapper : MonoBehaviour
    {
        [SerializeField]
        protected UI_Controller controller;

        protected Vector2 previousInput;

        [SerializeField]
        protected float timeBetweenSwitches = 0.25f;
        protected float inputTimer = 0;

        /// <summary>
        /// A wrapper the controller adds for itself has no controller set: it serves the one beside it.
        /// </summary>
        protected virtual void Awake()
        {
            if (controller == null) controller = GetComponent<UI_Controller>();
        }

        public virtual void InputFrame(Vector2 directionalInput , bool confirm = false, bool back = false, int panelDirectional = 0)
        {
            if (confirm) 
            {
                controller.Confirm();
            }
            else if (back)
            {
                controller.Back();
            }
            else if (panelDirectional != 0)
            {
                controller.PanelDirection(panelDirectional);
            }
            else if (directionalInput.magnitude != 0)
            {
                controller.DirectionInput(GetSmartVectorInput(directionalInput));
            }
        }

        protected virtual Vector2 GetSmartVectorInput(Vector2 input)
        {
            input = Tools.Utilities.SnapTo(input);
            // For the same direction as last time, the input passes only after the delay;
            // otherwise zero is returned, which the controller ignores. For example, with a 0.25 s
            // delay, holding right from time 1.0 repeats just after 1.25.
            if (input != Vector2.zero && input.normalized == previousInput)
            {
                previousInput = input.normalized;
                if (inputTimer + timeBetweenSwitches < Time.unscaledTime)
                {
                    inputTimer = Time.unscaledTime;
                    return input;
                }
                return Vector2.zero;
            }
            // A new direction, or no input, resets the timer and passes through immediately.
            inputTimer = Time.unscaledTime;
            previousInput = input != Vector2.zero ? input.normalized : input;
            return input;
        }
    }
}
