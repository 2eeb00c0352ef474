/*
 * Tests of Lep talking to an NPC. Scene builds a level with Lep, a DialogueSystem with a hidden
 * text box, and an NPC whose trigger box holds its Dialogue, talk indicator and voice clips;
 * WalkIn then moves Lep into that box. Presses of Action3 and Space open, advance and close the
 * talk, and the tests read the texts, the global time scale, the audio state and the end event.
 * The system is a single Instance, which Scene clears before each build.
 */
using Faucet.Interaction;
using InControl;
using NordeLix;
using TMPro;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Lep talking to an NPC: the level's dialogue box and an NPC with its trigger.</summary>
    public class DialogueTests : EngineTest
    {
        /// <summary>
        /// Set by Scene and read by the tests.
        /// </summary>
        private LepLevel level;
        private DialogueSystem system;
        private TextMeshProUGUI nameText, lineText;
        private GameObject indicator;

        private DialogueTrigger Scene(params string[] lines)
        {
            // Cleared so that a system left over from an earlier test is not taken as the
            // instance, which would make the new one remove itself, as the second test shows a
            // duplicate does.
            SetStatic(typeof(DialogueSystem), "Instance", null);
            level = LepLevel.Build(new Vector3(0, 2, 0));
            // Lep drops from y = 2 and must be grounded before anything else is built.
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));

            GameObject ui = Inactive("Dialogue");
            system = ui.AddComponent<DialogueSystem>();
            system.textBox = Child("TextBox", ui).transform;
            system.textBox.gameObject.SetActive(false);
            system.nameText = nameText = Child("Name", system.textBox.gameObject).AddComponent<TextMeshProUGUI>();
            system.dialogueText = lineText = Child("Line", system.textBox.gameObject).AddComponent<TextMeshProUGUI>();
            system.audioSource = ui.AddComponent<AudioSource>();
            system.textBlipSound = EngineHost.CreateAudioClip("blip", 0.05f);
            // At 50 letters per second, "Hello <b>Lep</b>!" is 17 characters even with its tags
            // counted, so 0.34 s types it all; the 0.5 s wait shows it whole, while one frame
            // shows only its start.
            SetField(system, "lettersPerSecond", 50f);
            ui.SetActive(true);

            GameObject npc = Inactive("Mole");
            // The scaled box spans x from -2 to 2 and z from 3 to 9 around (0, 1, 6), so Lep at
            // (1, y, 4) is inside it and at z = -4 is outside.
            npc.transform.position = new Vector3(0, 1, 6);
            npc.transform.localScale = new Vector3(4, 4, 6);
            npc.AddComponent<BoxCollider>().isTrigger = true;
            var trigger = npc.AddComponent<DialogueTrigger>();
            trigger.dialogue = new Dialogue { name = "Mole", sentences = lines };
            trigger.canTalkIndicator = indicator = Child("Bubble", npc);
            indicator.SetActive(false);
            SetField(trigger, "voiceSource", npc.AddComponent<AudioSource>());
            SetField(trigger, "randomVoices", new[] { EngineHost.CreateAudioClip("hm", 0.4f), EngineHost.CreateAudioClip("oh", 0.4f) });
            npc.SetActive(true);
            EngineHost.RunFrame();
            return trigger;
        }

        private void WalkIn()
        {
            // Only x and z change, so Lep keeps his height; two frames let the trigger register
            // him.
            level.Actor.ForcePosition(new Vector3(1, level.Lep.transform.position.y, 4));
            EngineHost.RunFrames(2);
        }

        [Fact]
        public void Talking_to_an_NPC_shows_its_lines_with_its_voice_while_Lep_is_locked()
        {
            DialogueTrigger npc = Scene("Hello <b>Lep</b>!", "Bye now.");
            int ended = 0;
            npc.OnEndInteract.AddListener(() => ended++);
            WalkIn();
            Assert.True(indicator.activeSelf);
            Assert.Same(npc, level.Interaction.CurrentInteractable);

            LepLevel.Press(InputControlType.Action3);
            Assert.True(system.isBusy);
            Assert.True(system.textBox.gameObject.activeSelf);
            Assert.Equal("Mole", nameText.text);
            // A global time scale of 0 stops the game while the talk lasts; the NPC's turn is
            // checked later because it runs on unscaled time.
            Assert.Equal(0f, GlobalController.timeScale);
            AudioSource voice = npc.GetComponent<AudioSource>();
            Assert.True(voice.isPlaying);
            EngineHost.RunFrame();
            Assert.StartsWith("H", lineText.text);
            Assert.NotEqual("Hello <b>Lep</b>!", lineText.text);
            Assert.True(system.audioSource.isPlaying);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal("Hello <b>Lep</b>!", lineText.text);

            // Jump goes on to the next line; Lep himself stays put.
            float y = level.Lep.transform.position.y;
            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.3f);
            Assert.Equal("Bye now.", lineText.text);
            // Space, which would make Lep jump, only moves the dialogue on: his height stays the
            // same to three decimals.
            Assert.Equal(y, level.Lep.transform.position.y, 3);
            LepLevel.Press(Key.Space); // inside the half-second buffer: ignored
            Assert.True(system.textBox.gameObject.activeSelf);

            // Meanwhile the NPC has turned toward Lep, on unscaled time.
            EngineHost.RunSeconds(1.5f);
            // From the NPC at (0, 1, 6) to Lep at (1, y, 4) the flat direction is (1, 0, -2),
            // which its forward must match within 0.05.
            Vector3 toLep = new Vector3(1, 0, -2).normalized;
            Assert.True(Vector3.Distance(toLep, npc.transform.forward) < 0.05f);

            LepLevel.Press(InputControlType.Action3);
            Assert.False(system.textBox.gameObject.activeSelf);
            Assert.Equal(1f, GlobalController.timeScale);
            Assert.Equal(1, ended);

            // The closing press is not read again: a new talk waits until the box is free.
            LepLevel.Press(InputControlType.Action3);
            Assert.False(system.textBox.gameObject.activeSelf);
            // 0.6 s clears the half-second buffer, after which the system is no longer busy and
            // the end event has still fired only once.
            EngineHost.RunSeconds(0.6f);
            Assert.False(system.isBusy);
            Assert.Equal(1, ended);

            // An injector swaps in the lines it names.
            var injector = new GameObject("Injector").AddComponent<DialogueInjector>();
            var other = new Dialogue { name = "Old Mole", sentences = new[] { "Back again?" } };
            SetField(injector, "dialogues", new[] { npc.dialogue, other });
            // Index 1 picks the "Old Mole" dialogue, and InjectDialogue puts it on the NPC for the
            // next talk.
            injector.CurrentDialogue = 1;
            injector.InjectDialogue(npc);
            LepLevel.Press(InputControlType.Action3);
            Assert.Equal("Old Mole", nameText.text);
            EngineHost.RunSeconds(0.3f);
            Assert.Equal("Back again?", lineText.text);
        }

        [Fact]
        public void A_dialogue_without_lines_ends_at_once_and_a_second_dialogue_system_removes_itself()
        {
            // With no lines, the opening press ends the talk at once: time goes back to 1, the end
            // event fires once and no voice plays.
            DialogueTrigger npc = Scene();
            int ended = 0;
            npc.OnEndInteract.AddListener(() => ended++);
            WalkIn();
            LepLevel.Press(InputControlType.Action3);
            Assert.False(system.textBox.gameObject.activeSelf);
            Assert.Equal(1f, GlobalController.timeScale);
            Assert.Equal(1, ended);
            Assert.False(npc.GetComponent<AudioSource>().isPlaying);
            EngineHost.RunSeconds(0.6f);
            Assert.False(system.isBusy);
            Assert.Equal(1, ended);

            // Leaving the trigger hides the prompt and lets go of Lep.
            level.Actor.ForcePosition(new Vector3(1, level.Lep.transform.position.y, -4));
            EngineHost.RunFrames(2);
            Assert.False(indicator.activeSelf);
            Assert.Null(level.Interaction.CurrentInteractable);

            // A second system added while the first is the Instance destroys itself within two
            // frames, and the first stays as Instance.
            var second = new GameObject("Dialogue 2").AddComponent<DialogueSystem>();
            EngineHost.RunFrames(2);
            Assert.Same(system, DialogueSystem.Instance);
            Assert.True(second == null);
        }
    }
}
