using System.Collections.Generic;
using InControl;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Ground-pound buttons, button listeners, switches, toggles and the action button.</summary>
    public class SwitchTests : WorldTest
    {
        /// <summary>
        /// Activated only after the animator and press time are set, so the button starts up with
        /// both in place.
        /// </summary>
        private static Button_PoundInteractable Button(string name, Vector3 at, float pressTime)
        {
            GameObject go = Thing(name, at, new Vector3(2, 0.5f, 2));
            var button = go.AddComponent<Button_PoundInteractable>();
            button.buttonAnimator = go.AddComponent<Animator>();
            button.pressTime = pressTime;
            go.SetActive(true);
            return button;
        }

        /// <summary>
        /// Puts Lep above the spot, presses the pound key, forces the pound animation, then waits
        /// up to 120 frames for the pound to end. The assert fails the test if it never lands.
        /// </summary>
        private static void Pound(LepLevel level, Vector3 above)
        {
            level.Put(above);
            LepLevel.Press(Key.LeftControl);
            level.Animator.Play("GroundPound");
            Assert.True(LepLevel.RunUntil(() => !level.Machine.groundPound, 120));
        }

        [Fact]
        public void A_ground_pound_presses_a_button_once_until_it_pops_back_and_the_listener_hears_all_buttons_down()
        {
            Button_PoundInteractable first = Button("First", new Vector3(0, 0.25f, 0), 3);
            // A negative press time keeps this button down for good. The test later checks it is
            // still pressed after the first one pops back.
            Button_PoundInteractable second = Button("Second", new Vector3(6, 0.25f, 0), -1);
            GameObject listenerObject = Inactive("Door");
            AudioSource chime = listenerObject.AddComponent<AudioSource>();
            var listener = Set(listenerObject.AddComponent<ButtonListener>(), "buttons", new[] { first, second }, "audioSource", chime);
            // Each count is a one-element array so the handlers can bump it; read it as [0].
            int[] down = Count(listener, "OnButtonDown"), allDown = Count(listener, "OnAllButtonsDown"), finished = Count(second, "OnButtonFinished");
            int[] firstPressed = Count(first.OnInteract), released = Count(first.OnEndInteract);
            listenerObject.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(0, 1.52f, 0));
            EngineHost.RunFrames(5);
            Assert.Equal(0, firstPressed[0]);

            Pound(level, new Vector3(0, 5, 0));
            Assert.Equal(1, firstPressed[0]);
            Assert.True(first.pressed);
            Assert.True(first.buttonAnimator.GetBool("Activated"));
            Assert.False(first.interactableEnabled);
            Assert.Equal(1, down[0]);
            // The first press chimes at pitch 1.2. After a release, the next press is expected
            // back at this same pitch.
            Assert.Equal(1.2f, chime.pitch, 3);

            // Pounding it again while it is down does nothing.
            Pound(level, new Vector3(0, 5, 0));
            Assert.Equal(1, firstPressed[0]);

            // The second button (no timer) stays down: with both down the door opens.
            Pound(level, new Vector3(6, 5, 0));
            Assert.Equal(1, finished[0]);
            // The listener's counts are read two frames after the second press, not right after
            // it.
            EngineHost.RunFrames(2);
            Assert.Equal(2, down[0]);
            Assert.Equal(1, allDown[0]);

            // The first pops back after its time; the second never does.
            EngineHost.RunSeconds(3f);
            Assert.Equal(1, released[0]);
            Assert.False(first.pressed);
            Assert.True(first.interactableEnabled);
            Assert.False(first.buttonAnimator.GetBool("Activated"));
            Assert.True(second.pressed);

            // Pounded again, it chimes from the start.
            Pound(level, new Vector3(0, 5, 0));
            Assert.Equal(1.2f, chime.pitch, 3);

            // A disabled button keeps its look and takes no more pounds.
            first.DisableButton();
            EngineHost.RunFrame();
            // The button component is gone only after the frame ends, while its animator keeps the
            // Disabled look.
            Assert.Null(first.GetComponent<Button_PoundInteractable>());
            Assert.True(first.GetComponent<Animator>().GetBool("Disabled"));
        }

        [Fact]
        public void A_ground_pound_into_water_presses_no_button()
        {
            Button_PoundInteractable button = Button("Button", new Vector3(0, 0.25f, 0), 0.5f);
            int[] pressed = Count(button.OnInteract);
            GameObject water = LepLevel.Box("Water", new Vector3(10, 1, 0), new Vector3(4, 2, 4));
            water.layer = LayerMask.NameToLayer("Water");
            water.GetComponent<BoxCollider>().isTrigger = true;
            LepLevel level = LepLevel.Build(new Vector3(0, 1.52f, 0));
            Pound(level, new Vector3(0, 5, 0));
            // With a press time of 0.5 s, one second is enough for the button to pop back up.
            EngineHost.RunSeconds(1f);
            Assert.False(button.pressed);

            // This pound lands in the water box, so the press count must stay at the one from the
            // dry pound.
            Pound(level, new Vector3(10, 5, 0));
            Assert.True(level.Machine.IsInWater);
            Assert.Equal(1, pressed[0]);
        }

        [Fact]
        public void Switchers_switch_their_switches_one_by_one_and_toggles_fire_on_change_and_can_lock_on()
        {
            GameObject go = Inactive("Panel");
            var switches = new List<SwitchBehaviourBase>();
            int[] on = new int[3], off = new int[3];
            for (int i = 0; i < 3; i++)
            {
                var s = go.AddComponent<SwitchBehaviourBase>();
                // Copies the loop index so each listener keeps its own switch number.
                int n = i;
                GetField<UnityEvent>(s, "OnSwitchOn").AddListener(() => on[n]++);
                GetField<UnityEvent>(s, "OnSwitchOff").AddListener(() => off[n]++);
                switches.Add(s);
            }
            var switcher = Set(go.AddComponent<SwitcherBehaviourBase>(), "switches", switches, "delayBetweenSwitches", 0.5f);
            var toggle = Set(go.AddComponent<ToggleEvents>(), "stayOn", true);
            int[] toggledOn = Count(toggle.ToggledOn), toggledOff = Count(toggle.ToggledOff), changed = Count(toggle.ToggleSwitched);
            go.SetActive(true);

            // The toggle tells its first state two frames in.
            EngineHost.RunFrames(2);
            Assert.Equal(0, toggledOff[0]);
            EngineHost.RunFrame();
            Assert.Equal(1, toggledOff[0]);

            switcher.SwitchSwitchesOn();
            // Every switch waits the 0.5 s delay, the first one included. They switch at about
            // 0.5, 1.0 and 1.5 s, so only the first is on at 0.55 s.
            EngineHost.RunSeconds(0.55f);
            Assert.Equal(new[] { 1, 0, 0 }, on);
            EngineHost.RunSeconds(1f);
            Assert.Equal(new[] { 1, 1, 1 }, on);
            // Flips each switch again in the same timed order, which turns all three off by 1.55
            // s.
            switcher.SwitchSwitches();
            EngineHost.RunSeconds(1.55f);
            Assert.Equal(new[] { 1, 1, 1 }, off);
            // Switching one switch directly acts at once, with no delay.
            switches[1].Switch();
            Assert.Equal(2, on[1]);

            // Setting the state it already has fires no change event.
            toggle.SetToggled(false);
            Assert.Equal(0, changed[0]);
            // With stayOn, the first toggle to on locks the toggle. Neither SetToggled(false) nor
            // Toggle turns it off after that.
            toggle.Toggle();
            Assert.Equal(1, toggledOn[0]);
            Assert.True(toggle.Locked);
            toggle.SetToggled(false);
            toggle.Toggle();
            Assert.True(toggle.toggled);
            Assert.Equal(1, changed[0]);
            Assert.Equal(1, toggledOff[0]);
        }

        [Fact]
        public void An_action_button_interacts_every_frame_the_attack_button_is_held_while_enabled()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject go = Inactive("Crank");
            var crank = go.AddComponent<ActionButtonPressInteractable>();
            int[] turned = Count(crank.OnInteract);
            go.SetActive(true);
            // Holding the attack button interacts once per frame: five frames give five interacts.
            InControlHost.SetControl(InputControlType.Action3, 1);
            EngineHost.RunFrames(5);
            Assert.Equal(5, turned[0]);
            // The button is released while the crank is disabled, so re-enabling it with the
            // button up adds no interacts.
            crank.interactableEnabled = false;
            EngineHost.RunFrames(2);
            InControlHost.SetControl(InputControlType.Action3, 0);
            crank.interactableEnabled = true;
            EngineHost.RunFrames(2);
            Assert.Equal(5, turned[0]);
        }
    }
}
