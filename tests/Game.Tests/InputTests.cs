/*
 * Checks the shared input layer against a simulated InControl host and engine host. Each test adds
 * components to game objects, activates them, sets keys, mouse buttons, controls or device names,
 * runs frames and asserts on the actions, the reported control type and the events heard. The
 * first test reads GlobalInputActions.Instance after activation, so the component must be active
 * before its actions are used. Lists of strings record which events were raised and in what order.
 */
using System;
using System.Reflection;
using InControl;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 3: the shared action set, the control type, touch controls and the input events.</summary>
    public class InputTests : StartTest
    {
        [Fact]
        public void The_default_bindings_drive_the_actions_from_keyboard_controller_and_mouse()
        {
            var input = Add<GlobalInputActions>("[Global]");
            input.gameObject.SetActive(true);
            LepCharacterActions actions = GlobalInputActions.Instance.actions;
            InControlHost.SetKey(Key.Space, true);
            // Holding A alone gives a MoveInput.X of exactly -1, as asserted below.
            InControlHost.SetKey(Key.A, true);
            // The right mouse button is expected to hold both Back and Crouch at once.
            InControlHost.SetMouse(Mouse.RightButton, true);
            // A half-deflected right stick passes through unscaled as a CameraMoveInput.Y of 0.5.
            InControlHost.SetControl(InputControlType.RightStickUp, 0.5f);
            EngineHost.RunFrame();

            Assert.True(actions.Jump.WasPressed);
            Assert.Equal(-1f, actions.MoveInput.X);
            Assert.True(actions.Back.IsPressed && actions.Crouch.IsPressed);
            Assert.Equal(0.5f, actions.CameraMoveInput.Y);
            Assert.Equal(GlobalInputActions.ControlTypes.Keyboard, input.ControlType);
            // The control type follows the device name without a frame being run: with an "Xbox
            // One Controller" name it reads Xbox.
            InControlHost.SetDeviceName("Xbox One Controller");
            Assert.Equal(GlobalInputActions.ControlTypes.Xbox, input.ControlType);
            var shown = new System.Collections.Generic.List<string>();
            var prompts = Add<ControlTypeUnityEvents>("Prompts");
            // Both handlers only append to shown, so the asserted order shows which event each
            // enable raised.
            Wire(prompts, "Keyboard", () => shown.Add("Keyboard"));
            Wire(prompts, "Xbox", () => shown.Add("Xbox"));
            // Activating while the device is an Xbox controller raises the Xbox event first.
            prompts.gameObject.SetActive(true);
            InControlHost.SetDeviceName("None");
            // Only two entries are expected in total, so the device change to "None" adds nothing
            // on its own, and the disable and enable cycle raises Keyboard.
            prompts.enabled = false;
            prompts.enabled = true;
            Assert.Equal(new[] { "Xbox", "Keyboard" }, shown);

            EngineHost.SetPlatform(mobile: true, editor: false);
            // Toggling the component on a mobile platform rebuilds the actions. The old instance
            // is replaced, and the right mouse button no longer holds Back.
            input.enabled = false;
            input.enabled = true;
            EngineHost.RunFrame();
            Assert.NotSame(actions, GlobalInputActions.Instance.actions);
            Assert.False(GlobalInputActions.Instance.actions.Back.IsPressed);
            // On mobile the control type still reads Xbox, even though the device name is "None".
            Assert.Equal(GlobalInputActions.ControlTypes.Xbox, input.ControlType);
        }

        [Fact]
        public void The_input_event_components_raise_their_events_once_on_the_press_frame()
        {
            Add<GlobalInputActions>("[Global]").gameObject.SetActive(true);
            var heard = new System.Collections.Generic.List<string>();
            var events = Add<GlobalInput_UnityEvents>("Input Events");
            // The foreach variable is fresh on each pass, so each lambda logs its own event name.
            foreach (string e in new[] { "OnJump", "OnStrike", "OnCrouch", "OnPause" }) Wire(events, e, () => heard.Add(e));
            var pause = Add<GlobalInput_PauseListener>("Pause Listener");
            Wire(pause, "OnPause", () => heard.Add("PauseListener"));
            var anyButton = Add<AnyButtonUnityEvents_Legacy>("Any Button");
            Wire(anyButton, "OnAnyButton", () => heard.Add("AnyButton"));
            var legacy = Add<Input_UnityEvents>("Legacy Buttons");
            // InputButton is a non-public nested type, so one entry for the "Submit" button is
            // built by reflection. Its Down event logs "Submit".
            Type buttonType = typeof(Input_UnityEvents).GetNestedType("InputButton", BindingFlags.NonPublic);
            object submit = Activator.CreateInstance(buttonType);
            buttonType.GetField("buttonName").SetValue(submit, "Submit");
            var down = new UnityEvent();
            down.AddListener(() => heard.Add("Submit"));
            buttonType.GetField("Down").SetValue(submit, down);
            // The entry goes into an array typed as InputButton[], which is what the private
            // buttons field holds.
            Array buttons = Array.CreateInstance(buttonType, 1);
            buttons.SetValue(submit, 0);
            SetField(legacy, "buttons", buttons);
            foreach (var b in new Behaviour[] { events, pause, anyButton, legacy }) b.gameObject.SetActive(true);

            InControlHost.SetKey(Key.Space, true);
            InControlHost.SetKey(Key.Escape, true);
            InControlHost.SetMouse(Mouse.LeftButton, true);
            EngineHost.SetKey(KeyCode.Return, true);
            EngineHost.SetButton("Submit", true);
            // The inputs stay held for three frames, yet each name appears only once. Events fire
            // on the press frame and not while a button is held. Nothing holds LeftControl yet, so
            // OnCrouch is absent.
            EngineHost.RunFrames(3);
            // Space raises OnJump, the left mouse button OnStrike, Escape both pause events, and
            // the Submit button its Down event.
            Assert.Equal(new[] { "OnJump", "OnStrike", "OnPause", "PauseListener", "AnyButton", "Submit" }, heard);

            EngineHost.SetKey(KeyCode.Return, false);
            EngineHost.SetButton("Submit", false);
            InControlHost.SetKey(Key.LeftControl, true);
            // Releasing Return and the Submit button, then pressing LeftControl, raises OnCrouch.
            EngineHost.RunFrame();
            EngineHost.SetKey(KeyCode.Return, true);
            // Pressing Return again adds one AnyButton entry, but not Submit, because the Submit
            // button stays released.
            EngineHost.RunFrame();
            Assert.Equal(new[] { "OnJump", "OnStrike", "OnPause", "PauseListener", "AnyButton", "Submit", "OnCrouch", "AnyButton" }, heard);
        }

        [Fact]
        public void InControlLoader_shows_the_touch_controls_on_mobile_unless_the_options_disable_them()
        {
            var options = Global();
            var loader = Add<InControlLoader>("InControl");
            // The touch camera is a child of the loader, and the stick sits on that camera. Both
            // are injected into private fields.
            var touchCamera = Child("Touch Camera", loader.gameObject);
            var stick = touchCamera.AddComponent<TouchStickControl>();
            SetField(loader, "touchCamera", touchCamera);
            SetField(loader, "touchStick", stick);
            loader.gameObject.SetActive(true);
            options.movableStick = false;
            options.centerStick = true;

            // Off mobile, SetUp hides the touch camera. It copies the options onto the stick:
            // movableStick false leaves allowDragging false, and centerStick true sets
            // snapToInitialTouch.
            loader.SetUp();
            Assert.False(touchCamera.activeSelf);
            Assert.False(stick.allowDragging);
            Assert.True(stick.snapToInitialTouch);

            EngineHost.SetPlatform(mobile: true, editor: false);
            // SetUp can be called again and rereads the platform and options each time. On mobile
            // the camera shows, and disableTouch hides it again.
            loader.SetUp();
            Assert.True(touchCamera.activeSelf);
            options.disableTouch = true;
            loader.SetUp();
            Assert.False(touchCamera.activeSelf);
        }
    }
}
