using System.Collections.Generic;
using EpicToonFX;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SoundEffectTests : GlueTest
    {
        private static AudioClip Clip(string name, float seconds) => EngineHost.CreateAudioClip(name, seconds);

        private static (PlayAudio, AudioSource) Player(string name, params AudioClip[] clips)
        {
            GameObject go = Inactive(name);
            var source = go.AddComponent<AudioSource>();
            var play = go.AddComponent<PlayAudio>();
            SetField(play, "clips", new List<AudioClip>(clips));
            return (play, source);
        }

        [Fact]
        public void Sounds_play_on_their_events_collisions_and_movement_with_the_set_pitch_and_volume()
        {
            // On awake, at a random pitch in its range.
            var (onAwake, awakeSource) = Player("Pop", Clip("pop", 0.5f));
            SetField(onAwake, "randomPitch", new Vector2(1.5f, 2f));
            onAwake.gameObject.SetActive(true);
            Assert.True(awakeSource.isPlaying);
            Assert.InRange(awakeSource.pitch, 1.5f, 2f);

            // On start, after its play delay.
            var (onStart, startSource) = Player("Chime", Clip("chime", 1));
            SetField(onStart, "onAwake", false);
            SetField(onStart, "onStart", true);
            // It is silent at 0.4 s and playing by 0.6 s.
            SetField(onStart, "playDelay", 0.5f);
            onStart.gameObject.SetActive(true);
            EngineHost.RunSeconds(0.4f);
            Assert.False(startSource.isPlaying);
            EngineHost.RunSeconds(0.2f);
            Assert.True(startSource.isPlaying);

            // On collision: a crate falls on the floor.
            var floor = new GameObject("Floor").AddComponent<BoxCollider>();
            // The floor's top face is at y = 0.5. The crate, starting at y = 2, lands within the
            // second.
            floor.transform.localScale = new Vector3(10, 1, 10);
            GameObject crate = Inactive("Crate");
            crate.transform.position = new Vector3(0, 2, 0);
            crate.AddComponent<BoxCollider>();
            crate.AddComponent<Rigidbody>();
            var crateSource = crate.AddComponent<AudioSource>();
            // The clip is 5 s long, so it is still sounding when checked.
            SetField(crate.AddComponent<PlayAudioOnCollision>(), "clips", new List<AudioClip> { Clip("thud", 5) });
            crate.SetActive(true);
            EngineHost.RunFrame();
            Assert.False(crateSource.isPlaying);
            EngineHost.RunSeconds(1);
            Assert.True(crateSource.isPlaying);

            // When moving: starts once the transform changes.
            GameObject cart = Inactive("Cart");
            var rattle = cart.AddComponent<AudioSource>();
            rattle.clip = Clip("rattle", 0.2f);
            cart.AddComponent<PlayAudioWhenMoving>();
            cart.SetActive(true);
            // A still transform stays silent.
            EngineHost.RunFrames(2);
            Assert.False(rattle.isPlaying);
            cart.transform.position += Vector3.forward;
            EngineHost.RunFrame();
            Assert.True(rattle.isPlaying);

            // A value sets pitch and volume; the effect randomizer scales the pitch by up to 10%.
            GameObject engine = Inactive("Engine");
            var hum = engine.AddComponent<AudioSource>();
            var pitch = engine.AddComponent<PitchInterpolator>();
            SetField(pitch, "audioSource", hum);
            SetField(pitch, "minInput", 2f);
            SetField(pitch, "maxInput", 10f);
            SetField(pitch, "minPitch", 1f);
            SetField(pitch, "maxPitch", 3f);
            SetField(pitch, "maxVolume", 0.8f);
            engine.AddComponent<ETFXPitchRandomizer>();
            engine.SetActive(true);
            pitch.CurrentValue = 6; // halfway from minInput to maxInput
            // (6 − 2)/(10 − 2) = 0.5, so pitch is 1 + 0.5·2 = 2 and volume is 0.5·0.8 = 0.4.
            Assert.Equal(2f, hum.pitch, 4);
            Assert.Equal(0.4f, hum.volume, 4);
            // Input above maxInput is clamped to maxPitch.
            pitch.CurrentValue = 50;
            Assert.Equal(3f, hum.pitch, 4);
            hum.pitch = 2;
            EngineHost.RunFrame();
            // The result is within 10% either way of 2.
            Assert.InRange(hum.pitch, 1.8f, 2.2f);
        }

        [Fact]
        public void Clip_lists_empty_cycled_and_repeat_delayed_play_as_their_rules_say()
        {
            EngineHost.RunSeconds(3);

            // An empty (or all-missing) list plays the source's own clip, restarting it.
            var (empty, emptySource) = Player("Empty", null, null);
            SetField(empty, "onAwake", false);
            emptySource.clip = Clip("own", 2);
            empty.gameObject.SetActive(true);
            empty.Play();
            EngineHost.RunSeconds(1);
            Assert.True(emptySource.isPlaying);
            empty.Play();
            // A second Play restarts the clip from 0.
            Assert.Equal(0f, emptySource.time);

            // In order: 0.1 s, 0.5 s, then 0.1 s again; the repeat delay drops plays inside it.
            var (cycled, cycledSource) = Player("Steps", Clip("short", 0.1f), Clip("long", 0.5f));
            SetField(cycled, "onAwake", false);
            SetField(cycled, "randomClip", false);
            SetField(cycled, "repeatDelay", 0.3f);
            cycled.gameObject.SetActive(true);
            var sounding = new List<bool>();
            // The short clip played at 0 is over by 0.2 s (false), the long one played at 0.4 s
            // still sounds at 0.6 s (true), and the short one played at 0.8 s is over by 1.0 s
            // (false). The plays at 0.2, 0.6 and 1.0 s fall within 0.3 s of the last and are
            // dropped without advancing the cycle.
            for (int i = 0; i < 3; i++)
            {
                cycled.Play();
                EngineHost.RunSeconds(0.2f);
                sounding.Add(cycledSource.isPlaying);
                cycled.Play(); // inside the repeat delay: dropped
                EngineHost.RunSeconds(0.2f);
            }
            Assert.Equal(new[] { false, true, false }, sounding);

            // No AudioSource: the player turns itself off and Play does nothing.
            GameObject mute = Inactive("Mute");
            var lone = mute.AddComponent<PlayAudio>();
            mute.SetActive(true);
            Assert.False(lone.enabled);
            // Play must return quietly on the disabled player.
            lone.Play();

            // The magnitude output follows the playing clip's samples at the play head, and is 0 when stopped.
            GameObject meter = Inactive("Meter");
            var voice = meter.AddComponent<AudioSource>();
            var output = meter.AddComponent<AudioMagnitudeOutput>();
            SetField(output, "source", voice);
            SetField(output, "outputMagnitudeMultiplier", 2f);
            var values = new List<float>();
            EngineHost.AddPersistentListener(GetField<Altara.Core.UnityEvents.UnityEvent_Float>(output, "audioMagnitudeOutput"), values.Add);
            meter.SetActive(true);
            voice.clip = Clip("line", 1);
            var samples = new float[44100];
            // A 1 s clip of 44100 samples, each equal to its time in seconds, so the output is 2 ×
            // time.
            for (int i = 0; i < samples.Length; i++) samples[i] = i / 44100f; // a ramp: the sample is its time
            EngineHost.SetAudioClipData(voice.clip, samples);
            voice.Play();
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(2 * voice.time, values[values.Count - 1], 3);
            voice.Stop();
            EngineHost.RunFrame();
            Assert.Equal(0f, values[values.Count - 1]);
        }

        [Fact]
        public void The_audio_listener_follows_Lep_and_its_rotation_track()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 2, 0));
            // Lep settles on the ground before the listener is made.
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            GameObject rig = Inactive("ListenerRig");
            var listener = rig.AddComponent<ListenerController>();
            listener.listenerObject = Child("Ears", rig).transform;
            listener.listenerRotationTrack = LepLevel.At("Look", Vector3.zero);
            listener.listenerRotationTrack.rotation = Quaternion.Euler(0, 45, 0);
            rig.SetActive(true);
            // The ears are detached from the rig at start-up.
            Assert.Null(listener.listenerObject.parent);

            level.Actor.ForcePosition(new Vector3(3, level.Lep.transform.position.y, 1));
            EngineHost.RunFrames(3);
            Assert.True(Vector3.Distance(level.Lep.transform.position, listener.listenerObject.position) < 1e-3f);
            // The rotation comes from the track, not from Lep.
            Assert.Equal(Quaternion.Euler(0, 45, 0), listener.listenerObject.rotation);
        }
    }
}
