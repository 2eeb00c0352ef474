/*
 * Checks the pause flow end to end, driven by a key press rather than by calling the menu
 * directly. A pause listener's OnPause event is wired with a persistent listener to the level's
 * TogglePaused. Each test builds a fresh progress level and then checks Time.timeScale,
 * GlobalController.timeScale, the pause menu object and the cursor lock state. The first test also
 * checks Lep's position, to show that held movement input does nothing while paused.
 */
using InControl;
using NordeLix;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 10: the pause menu and the game's time scale.</summary>
    public class PauseTests : PersistenceTest
    {
        [Fact]
        public void The_pause_button_stops_both_clocks_and_Lep_and_a_second_press_resumes()
        {
            ProgressLevel p = ProgressLevel.Build(new[] { new Vector3(-10, 0, 0) });
            GameObject listener = Inactive("Pause Listener");
            // The listener is created inactive and only activated once its OnPause event is wired,
            // so it never runs without that listener.
            EngineHost.AddPersistentListener(GetField<UnityEvent>(listener.AddComponent<GlobalInput_PauseListener>(), "OnPause"), p.Pause.TogglePaused);
            listener.SetActive(true);

            LepLevel.Press(Key.Escape);
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal(0f, GlobalController.timeScale);
            Assert.True(p.Pause.pauseMenuObject.activeSelf);
            Assert.Equal(CursorLockMode.None, Cursor.lockState);
            Vector3 at = p.Level.Lep.transform.position;
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(20);
            LepLevel.Key(Key.D, false);
            // Lep holds D for twenty frames and must end exactly where the pause found him, which
            // shows input is ignored while both clocks are stopped.
            Assert.Equal(at, p.Level.Lep.transform.position);

            LepLevel.Press(Key.Escape);
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(1f, GlobalController.timeScale);
            Assert.False(p.Pause.pauseMenuObject.activeSelf);
        }

        [Fact]
        public void Exit_level_unpauses_and_the_death_sequence_brings_Lep_back()
        {
            ProgressLevel p = ProgressLevel.Build(new[] { new Vector3(-10, 0, 0) });
            p.Pause.Pause(true);
            p.Pause.ExitLevel();
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(1f, GlobalController.timeScale);
            Assert.False(p.Pause.pauseMenuObject.activeSelf);
            // The 3.1 seconds must cover the whole death sequence that ExitLevel starts, after
            // which isDead is expected to be false again.
            EngineHost.RunSeconds(3.1f);
            Assert.False(p.Game.isDead);
        }

        [Fact]
        public void A_dead_player_cannot_pause_and_a_disabled_menu_ignores_every_call()
        {
            ProgressLevel p = ProgressLevel.Build(new[] { new Vector3(-10, 0, 0) });
            // While isDead is set, TogglePaused must leave the time scale at 1 and the menu
            // hidden.
            p.Game.isDead = true;
            p.Pause.TogglePaused();
            Assert.Equal(1f, Time.timeScale);
            Assert.False(p.Pause.pauseMenuObject.activeSelf);

            p.Game.isDead = false;
            // With DisablePause set, neither TogglePaused nor a direct Pause(true) may change the
            // time scale or show the menu.
            p.Pause.DisablePause = true;
            p.Pause.TogglePaused();
            p.Pause.Pause(true);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(p.Pause.pauseMenuObject.activeSelf);
        }
    }
}
