/*
 * Builds menus from NordeLix.UI pieces and checks focus, confirm, back and pointer handling by
 * recording every event into one list in the order heard. Menu makes an EventSystem object holding
 * a UI_Controller, an optional UI_Input_LepActions wrapper, and one panel whose buttons are linked
 * as a vertical chain. Keyboard tests tap keys through the wrapper. The others drive the legacy
 * Vertical axis and Jump button, or call pointer handlers directly. Expected lists compare whole
 * sequences, so an extra or absent event fails the test.
 */
using System.Collections.Generic;
using InControl;
using NordeLix.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 11: menu navigation — focus moves and confirm/back reach the buttons and panels.</summary>
    public class MenuTests : StartTest
    {
        /// <summary>
        /// Shared by every listener wired in a test; xUnit makes a new instance per test, so the
        /// list starts empty each time.
        /// </summary>
        private readonly List<string> heard = new List<string>();

        /// <summary>A panel of buttons linked top to bottom, under a controller on an EventSystem object.</summary>
        private UI_Controller Menu(out UI_Selectable[] buttons, bool lepActions = true, params string[] names)
        {
            var events = Add<EventSystem>("EventSystem");
            var controller = events.gameObject.AddComponent<UI_Controller>();
            // With the wrapper present, the controller reads the game's actions; without it, the
            // controller uses legacy input.
            if (lepActions) SetField(events.gameObject.AddComponent<UI_Input_LepActions>(), "controller", controller);
            var panel = Add<UI_Panel>("Panel", events.transform);
            Wire(panel, "OnBack", () => heard.Add("Back"));
            buttons = new UI_Selectable[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // Copied into a local so each lambda keeps its own button's name rather than the
                // loop variable.
                string name = names[i];
                buttons[i] = Add<UI_Selectable>(name, panel.transform);
                Wire(buttons[i], "OnConfirm", () => heard.Add("Confirm " + name));
                Wire(buttons[i], "Focused", () => heard.Add("Focus " + name));
                Wire<int>(buttons[i], "OnHorizontalInput", x => heard.Add(name + " " + x));
                if (i > 0)
                {
                    // Each button links down to the next, and the next links up to it, so the
                    // first has no up link and the last no down link.
                    SetField(buttons[i - 1], "downSelectable", buttons[i]);
                    SetField(buttons[i], "upSelectable", buttons[i - 1]);
                }
            }
            SetField(panel, "selectables", new List<UI_Selectable>(buttons));
            // Focus starts on this panel with no button focused yet.
            SetField(controller, "focusedPanel", panel);
            // Activated last, so the controller starts with the panel and its links in place.
            events.gameObject.SetActive(true);
            return controller;
        }

        [Fact]
        public void Keys_move_the_focus_with_repeat_throttling_and_confirm_and_back_reach_the_menu()
        {
            Add<GlobalInputActions>("[Global]").gameObject.SetActive(true);
            var controller = Menu(out UI_Selectable[] buttons, true, "Play", "Options", "Quit");

            // With nothing focused, the first down press focuses the top button instead of moving
            // past it.
            Tap(Key.S);
            Assert.Same(buttons[0], controller.Focused);
            Tap(Key.S);
            // A second press straight after is throttled and leaves the focus on Play.
            Assert.Same(buttons[0], controller.Focused);
            EngineHost.RunSeconds(0.3f);
            Tap(Key.S);
            // After 0.3 s a repeat is allowed, so S moves to Options, and W right after moves back
            // to Play.
            Tap(Key.W);
            Assert.Same(buttons[0], controller.Focused);
            Assert.Same(buttons[0].gameObject, EventSystem.current.currentSelectedGameObject);
            Tap(Key.Space);
            // D sends horizontal input 1 to the focused button, heard as "Play 1"; the right mouse
            // button gives Back.
            Tap(Key.D);
            InControlHost.SetMouse(Mouse.RightButton, true);
            EngineHost.RunFrame();

            Assert.Equal(new[] { "Focus Play", "Focus Options", "Focus Play", "Confirm Play", "Play 1", "Back" }, heard);
        }

        [Fact]
        public void Without_a_wrapper_the_controller_reads_the_legacy_axes_and_buttons()
        {
            var controller = Menu(out UI_Selectable[] buttons, false, "Play", "Quit");
            Assert.IsType<UI_Input_UnityLegacy>(controller.Input);

            EngineHost.SetAxis("Vertical", -1);
            EngineHost.RunFrame();
            EngineHost.SetAxis("Vertical", 0);
            // The axis is held for one frame and then released, so it counts as a single press
            // that focuses Play.
            EngineHost.RunFrame();
            EngineHost.SetButton("Jump", true);
            EngineHost.RunFrame();

            Assert.Same(buttons[0], controller.Focused);
            Assert.Equal(new[] { "Focus Play", "Confirm Play" }, heard);
        }

        [Fact]
        public void The_pointer_focuses_a_button_and_one_can_open_another_panel_at_its_first_button()
        {
            var controller = Menu(out UI_Selectable[] buttons, false, "Play", "Options");
            var main = GetField<UI_Panel>(controller, "focusedPanel");
            Wire(main, "UnFocused", () => heard.Add("Main hidden"));
            var options = Add<UI_Panel>("Options Panel");
            Wire(options, "Focused", () => heard.Add("Options shown"));
            var back = Add<UI_Selectable>("Back", options.transform);
            Wire(back, "Focused", () => heard.Add("Focus Back"));
            SetField(options, "selectables", new List<UI_Selectable> { back });
            // SetFocused hides the main panel, shows options and focuses its first selectable, in
            // that order in the expected list.
            Wire(buttons[1], "OnConfirm", () => controller.SetFocused(options)); // the scene's wiring
            options.gameObject.SetActive(true);

            // Pointer enter is called directly; it both focuses the button and makes it the
            // EventSystem's selection.
            buttons[1].OnPointerEnter(new PointerEventData(EventSystem.current));
            Assert.Same(buttons[1], controller.Focused);
            Assert.Same(buttons[1].gameObject, EventSystem.current.currentSelectedGameObject);
            EngineHost.SetButton("Jump", true);
            EngineHost.RunFrame();

            Assert.Same(back, controller.Focused);
            // The sequence expects Focus Options twice after the pointer entry, then the confirm,
            // then the panel switch.
            Assert.Equal(new[] { "Focus Options", "Focus Options", "Confirm Options", "Main hidden", "Options shown", "Focus Back" }, heard);
            back.OnPointerExit(new PointerEventData(EventSystem.current));
            // Pointer exit from the focused button leaves nothing focused.
            Assert.Null(controller.Focused);
        }

        [Fact]
        public void The_input_module_raises_confirm_back_and_escape_and_the_helpers_select_and_colour()
        {
            // The input module is tested on its own, with no UI_Controller, reading Return,
            // Backspace and Escape as confirm, back and escape.
            var module = Add<UI_InputModule>("EventSystem");
            var events = module.gameObject.AddComponent<EventSystem>();
            module.OnConfirm.AddListener(() => heard.Add("Confirm"));
            module.OnBack.AddListener(() => heard.Add("Back"));
            module.OnEscape.AddListener(() => heard.Add("Escape"));
            var extra = module.gameObject.AddComponent<UI_ExtraEvents>();
            extra.eventSystem = events;
            var label = Tmp("Label");
            var helper = label.gameObject.AddComponent<TextMeshPro_EventHelper>();
            SetField(helper, "highlightedColor", Color.gray);
            module.gameObject.SetActive(true);

            Tap(Key.Return);
            Tap(Key.Backspace);
            Tap(Key.Escape);
            // SelectObject makes the label the EventSystem's selection.
            extra.SelectObject(label.gameObject);
            helper.SetColorHighlighted(0.1f);

            Assert.Equal(new[] { "Confirm", "Back", "Escape" }, heard);
            Assert.Same(label.gameObject, events.currentSelectedGameObject);
            // The highlighted colour is already applied when checked right after the call.
            Assert.Equal(Color.gray, label.color);
        }
    }
}
