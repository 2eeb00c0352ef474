/*
 * Plays a level's opening and its end against a ProgressLevel built with one checkpoint, stepping
 * time and checking Lep's lock, the music source, the area title and the save. The opening test
 * wires a BeginLevelController on an inactive pot and counts its events. It reads the flow in
 * three stages: right after start, just past the 3 s timeline, and a second after the poof. An
 * AreaController then shows how entering and re-entering an area drive the shared title and music.
 * The finishing test collects a clover, completes the level and follows the return to the hub
 * through the stored save.
 */
using Altara.Persistence;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Jobs 5 and 6: the level's opening, area titles and music, and finishing the level.</summary>
    public class LevelOpeningTests : PersistenceTest
    {
        private static readonly Vector3[] OneCheckpoint = { new Vector3(-10, 0, 0) };

        [Fact]
        public void The_opening_plays_the_timeline_and_the_poof_then_frees_Lep_and_an_area_shows_its_title_and_music()
        {
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint);
            GameObject pot = Inactive("Pot");
            BeginLevelController begin = pot.AddComponent<BeginLevelController>();
            begin.areaTitle = "Clover Meadow";
            begin.levelStartDirector = pot.AddComponent<PlayableDirector>();
            begin.levelStartDirector.playableAsset = EngineHost.CreateTimeline("Intro", 3);
            begin.potAnimator = pot.AddComponent<Animator>();
            begin.poofSoundSource = pot.AddComponent<AudioSource>();
            begin.poofSoundSource.clip = EngineHost.CreateAudioClip("Poof", 1);
            begin.poofParticleSystem = pot.AddComponent<ParticleSystem>();
            int cutscenes = 0, poofs = 0;
            GetField<UnityEvent>(begin, "cutsceneStart").AddListener(() => cutscenes++);
            GetField<UnityEvent>(begin, "OnPoof").AddListener(() => poofs++);
            // PostPoof reaches LepEventControl.UnlockLep through a persistent listener, so Lep is
            // freed only if the controller invokes that event.
            EngineHost.AddPersistentListener(GetField<UnityEvent>(begin, "PostPoof"), pot.AddComponent<LepEventControl>().UnlockLep);
            pot.SetActive(true);

            EngineHost.RunFrame();
            // On the first frame Lep is locked and the level music has not started; the music
            // waits for the poof.
            Assert.True(p.LepLocked);
            Assert.False(p.MusicSource.isPlaying);
            Assert.Equal(1, cutscenes);
            Assert.Equal(PlayState.Playing, begin.levelStartDirector.state);
            Assert.Equal("Clover Meadow", p.Game.areaText.text);
            Assert.True(p.Game.areaTextObject.activeSelf);

            // 3.05 s is just past the 3 s intro timeline, when the poof has fired.
            EngineHost.RunSeconds(3.05f);
            Assert.Equal(1, poofs);
            Assert.True(begin.potAnimator.GetBool("Triggered"));
            Assert.True(begin.poofSoundSource.isPlaying);
            Assert.True(begin.poofParticleSystem.isPlaying);
            Assert.True(p.MusicSource.isPlaying);
            // Lep stays locked through the poof and is freed one second later, when the area title
            // also hides.
            Assert.True(p.LepLocked);
            EngineHost.RunSeconds(1f);
            Assert.False(p.LepLocked);
            Assert.False(p.Game.areaTextObject.activeSelf);

            // Walking into the cave: its title and the secondary music.
            GameObject cave = Inactive("Cave");
            AreaController area = cave.AddComponent<AreaController>();
            area.showTitleOnEnable = true;
            area.areaTitle = "Echo Cave";
            area.playSecondaryMusic = true;
            // Enabling the area is what shows its title and switches the shared music source to
            // the secondary clip, both at once.
            cave.SetActive(true);
            Assert.Equal("Echo Cave", p.Game.areaText.text);
            Assert.Same(p.SecondaryMusic, p.MusicSource.clip);
            Assert.True(p.MusicSource.isPlaying);

            // Back in 0.5 s later: the title's timer starts again.
            EngineHost.RunSeconds(0.5f);
            cave.SetActive(false);
            cave.SetActive(true);
            // Re-entry happens 0.5 s after the first entry. The checks at 1.9 s and 3.3 s after
            // re-entry fall 2.4 s and 3.8 s after the first, so a title still up at the last check
            // is timed from the re-entry.
            EngineHost.RunSeconds(1.9f);
            Assert.True(p.Game.areaTextAnimator.GetBool("Activated"));
            EngineHost.RunSeconds(1.4f);
            Assert.True(p.Game.areaTextObject.activeSelf);
        }

        [Fact]
        public void Finishing_the_level_shows_the_complete_panel_saves_and_returns_to_the_hub()
        {
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint);
            // A golden clover at index 0 is placed where Lep is then moved, so the save should
            // record the first of three.
            ProgressLevel.Pickup(CollectableController.CollectableType.GoldenClover, new Vector3(3, 1, 0), 0, quick: true);
            p.MoveLep(new Vector3(3, 0, 0));

            // Completion shows the panel, plays the game's own audio source, stops the level music
            // and locks Lep.
            p.Events.CompleteLevel();
            Assert.True(p.Game.levelCompletePanel.activeSelf);
            Assert.True(p.Game.audioSource.isPlaying);
            Assert.False(p.MusicSource.isPlaying);
            Assert.True(p.LepLocked);
            // At 6.05 s the fade mask is on but the level scene is still active; the move to the
            // loading scene, with the hub next, comes within the following second.
            EngineHost.RunSeconds(6.05f);
            Assert.True(p.MaskImage.enabled);
            Assert.Equal(ProgressLevel.Scene, SceneManager.GetActiveScene().name);
            EngineHost.RunSeconds(1f);
            Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
            Assert.Equal("Hub", GlobalGameController.Instance.nextScene);
            Saves.Load();
            // Reloading the save from storage checks that it was written, not only held in memory.
            // Entry 1 of the scene info holds this level's clovers, true only at index 0.
            Assert.Equal(new[] { true, false, false }, Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo")[1].clovers);
        }
    }
}
