/*
 * Steps a MusicController through play, pause, resume and track changes on one looping
 * AudioSource, checking which clip is loaded, whether it plays and its time. The controller is
 * configured while inactive and becomes the static Instance on activation, starting the main stage
 * track. The timer jingle replaces the current track. When its time runs out, or StopMusicTimer is
 * called, the track that played before it comes back. Clips are 60 s long, so none ends during the
 * test.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class MusicTests : GlueTest
    {
        [Fact]
        public void Music_controller_plays_pauses_resumes_and_switches_the_stage_music_and_the_jingle()
        {
            GameObject go = Inactive("Music");
            var source = go.AddComponent<AudioSource>();
            source.loop = true;
            var music = go.AddComponent<MusicController>();
            AudioClip main = EngineHost.CreateAudioClip("Main", 60), second = EngineHost.CreateAudioClip("Cave", 60);
            AudioClip boss = EngineHost.CreateAudioClip("Boss", 60), jingle = EngineHost.CreateAudioClip("Timer", 60);
            SetField(music, "mainStageMusic", main);
            SetField(music, "secondaryStageMusic", second);
            SetField(music, "bossMusic", boss);
            SetField(music, "timerMusic", jingle);
            go.SetActive(true);

            Assert.Same(music, MusicController.Instance);
            Assert.Same(main, source.clip);
            Assert.True(source.isPlaying);

            EngineHost.RunSeconds(1);
            music.PauseMusic();
            EngineHost.RunSeconds(1);
            Assert.False(source.isPlaying);
            // Paused after 1 s of play, the time stays at 1 through the paused second.
            Assert.Equal(1f, source.time, 2);
            music.ResumeMusic();
            EngineHost.RunSeconds(0.5f);
            Assert.True(source.isPlaying);
            // Resuming continues from 1, so 0.5 s later the time is 1.5.
            Assert.Equal(1.5f, source.time, 2);

            music.PauseMusic(true);
            // Pausing with true also rewinds to 0.
            Assert.Equal(0f, source.time);
            music.ResumeMusic(true);
            Assert.True(source.isPlaying);

            music.PlaySecondaryStageMusic();
            Assert.Same(second, source.clip);
            Assert.True(source.isPlaying);
            music.PlayBossMusic();
            Assert.Same(boss, source.clip);

            // The timer jingle plays for its time, then the track before it comes back.
            music.PlayTimerMusic(1);
            Assert.Same(jingle, source.clip);
            Assert.True(source.isPlaying);
            EngineHost.RunSeconds(0.9f);
            Assert.Same(jingle, source.clip);
            EngineHost.RunSeconds(0.2f);
            // A 1 s jingle is still on at 0.9 s and gone by 1.1 s, giving back the boss track.
            Assert.Same(boss, source.clip);
            Assert.True(source.isPlaying);

            music.PlayTimerMusic(30);
            EngineHost.RunFrame();
            // Stopping early restores the boss track within two frames instead of after 30 s.
            music.StopMusicTimer();
            EngineHost.RunFrames(2);
            Assert.Same(boss, source.clip);
            Assert.True(source.isPlaying);
        }
    }
}
