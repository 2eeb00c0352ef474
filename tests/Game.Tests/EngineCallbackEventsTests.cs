/*
 * Checks that the Altara components which turn engine callbacks into inspector events raise them
 * at the right moments. The callbacks covered are lifetime messages, platform and editor flags,
 * animation events, animator states gated by a frame scheduler, video, input, camera and scene
 * callbacks, and a line renderer cut short by a raycast. Each test builds its objects, wires every
 * event to a listener that appends a label to the shared Log, activates the objects and drives
 * frames through EngineHost. It then compares the drained log with the labels in the order
 * expected.
 */
using System.Collections.Generic;
using Altara.Core;
using Altara.Core.UnityEvents;
using Altara.Events;
using Altara.Scheduling;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using Xunit;

namespace Game.Tests
{
    public class EngineCallbackEventsTests : GlueTest
    {
        [Fact]
        public void Lifetime_messages_reach_their_events_in_Unitys_order()
        {
            // Wiring is done before SetActive(true) so that Awake and OnEnable, which run on
            // activation, already have listeners.
            GameObject go = Inactive("Life");
            var life = go.AddComponent<Lifetime_Unity_Events>();
            Wire(life.OnAwake, "Awake");
            Wire(life.OnEnabled, "Enable");
            Wire(life.OnStart, "Start");
            Wire(life.OnDisabled, "Disable");
            Wire(life.OnDestroyed, "Destroy");
            go.SetActive(true);
            EngineHost.RunFrame();
            // Object.Destroy takes effect at the end of a frame, so a further frame is run before
            // OnDisable and OnDestroy can have fired.
            Object.Destroy(go);
            EngineHost.RunFrame();

            Assert.Equal(new[] { "Awake", "Enable", "Start", "Disable", "Destroy" }, TakeLog());
        }

        [Fact]
        public void Platform_editor_and_animation_event_callbacks_reach_their_events()
        {
            GameObject go = Inactive("Build");
            var platform = go.AddComponent<Platform_UnityEvents>();
            Wire(platform.Standalone, "standalone");
            Wire(platform.Mac, "mac");
            Wire(platform.Windows, "windows");
            Wire(platform.Mobile, "mobile");
            Wire(platform.DebugBuild, "debug");
            var editor = go.AddComponent<EditorUnityEvents>();
            Wire(editor, "IsEditor", "editor");
            Wire(editor, "NotEditor", "not editor");
            var clip = go.AddComponent<AnimatorEvents>();
            string[] numbers = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten" };
            foreach (string n in numbers) Wire(clip, "Event" + n, n);
            go.SetActive(true);
            // Only the flags that match the host's build fire on activation (standalone, mac, a
            // debug build, not the editor), while windows and mobile stay silent.
            Assert.Equal(new[] { "standalone", "mac", "debug", "not editor" }, TakeLog());

            // An animation event calls its method by name on the animated object.
            for (int i = 1; i <= 10; i++) typeof(AnimatorEvents).GetMethod("Event" + i).Invoke(clip, null);
            // The methods are named Event1 to Event10 while their events are EventOne to EventTen,
            // so the log must list the words in invoke order.
            Assert.Equal(numbers, TakeLog());
        }

        [Fact]
        public void Animator_states_reach_their_events_on_the_frames_the_scheduler_allows()
        {
            GameObject go = Inactive("Npc");
            var animator = go.AddComponent<Animator>();
            var scheduler = go.AddComponent<FrameSchedulerBehaviour>();
            // With an interval of 4 the scheduler lets work through on one frame in four, so the 8
            // frames run below must give exactly 2 allowed frames.
            SetField(scheduler, "frameInterval", 4);
            object[] entries = Entries(go.AddComponent<Animator_UnityEvents>(), "events", 1);
            SetField(entries[0], "stateName", "Run");
            Wire(entries[0], "True", "running");
            Wire(entries[0], "False", "stopped");
            var named = go.AddComponent<NamedEventHelper>(); // the named events, under the menus' name
            object[] names = Entries(named, "events", 2);
            SetField(names[0], "name", "Wave");
            Wire(names[0], "Event", "wave");
            SetField(names[1], "name", "WaveEnd");
            Wire(names[1], "Event", "wave end");
            go.SetActive(true);
            var onState = ScriptableObject.CreateInstance<AnimatorUnityEventBehaviour>();
            SetField(onState, "StateEnterEvent", "Wave");
            SetField(onState, "StateExitEvent", "WaveEnd");
            // The state behaviour raises its enter and exit events by name, so "Wave" and
            // "WaveEnd" must match the names set on NamedEventHelper above.
            EngineHost.AddStateBehaviour(animator, "Wave", onState);

            animator.Play("Run");
            var allowed = new List<bool>();
            for (int i = 0; i < 8; i++)
            {
                EngineHost.RunFrame();
                allowed.Add(scheduler.CanRun);
                // Until the state event has fired, every frame must be one the scheduler blocked;
                // this ties the first "running" entry to an allowed frame.
                if (Log.Count == 0) Assert.False(scheduler.CanRun);
            }
            Assert.Equal(2, allowed.FindAll(a => a).Count);
            Assert.Equal(new[] { "running" }, TakeLog());

            animator.Play("Wave");
            animator.Play("Idle");
            EngineHost.RunFrames(4);
            // Playing Wave and then Idle still enters and leaves Wave, and leaving Run then raises
            // the Run entry's False event.
            Assert.Equal(new[] { "wave", "wave end", "stopped" }, TakeLog());
        }

        [Fact]
        public void Video_scene_input_and_camera_callbacks_reach_their_events()
        {
            GameObject video = Inactive("Video");
            var player = video.AddComponent<VideoPlayer>();
            var videoEvents = video.AddComponent<VideoPlayer_UnityEvents>();
            Wire(videoEvents, "onStarted", "video started");
            Wire(videoEvents, "onFinished", "video finished");
            video.SetActive(true);
            EngineHost.PlayVideo(player);
            EngineHost.FinishVideo(player);

            GameObject cameraGo = new GameObject("Camera") { tag = "MainCamera" };
            cameraGo.AddComponent<Camera>();
            GameObject input = Inactive("Input");
            object[] buttons = Entries(input.AddComponent<Input_UnityEvents>(), "buttons", 1);
            SetField(buttons[0], "buttonName", "Jump");
            Wire(buttons[0], "Down", "jump");
            // A UnityEvent<Camera> listener logs the object's name, so the camera tagged
            // MainCamera above shows as "camera:Camera" once the input object activates.
            Wire(input.AddComponent<Camera_UnityEvents>().MainCamera, "camera");
            input.SetActive(true);

            EngineHost.SetButton("Jump", true);
            EngineHost.RunFrames(3); // held: one press
            EngineHost.SetButton("Jump", false);
            EngineHost.RunFrame();
            EngineHost.SetButton("Jump", true);
            // Releasing for a frame and pressing again counts as a second press, which gives the
            // two "jump" entries.
            EngineHost.RunFrame();

            // The scene listener is built inside sceneLoaded, after the load, so only the entry
            // named Level1 matches and "hub" never fires.
            SceneManager.sceneLoaded += (scene, mode) =>
            {
                GameObject go = Inactive("Scene");
                var sceneEvents = go.AddComponent<Scene_UnityEvents>();
                Wire(sceneEvents.Name, "scene");
                object[] scenes = Entries(sceneEvents, "scenes", 2);
                SetField(scenes[0], "name", "Hub");
                Wire(scenes[0], "IsActive", "hub");
                SetField(scenes[1], "name", "Level1");
                Wire(scenes[1], "IsActive", "level 1");
                go.SetActive(true);
            };
            SceneManager.LoadScene("Level1");

            Assert.Equal(new[] { "video started", "video finished", "camera:Camera", "jump", "jump", "scene:Level1", "level 1" }, TakeLog());
        }

        [Fact]
        public void A_laser_line_ends_at_the_first_collider_and_reports_the_distance()
        {
            var wall = new GameObject("Wall");
            // A default BoxCollider is one unit wide, so the wall's near face is at z 4.5. The
            // first segment, from (0,0,0) to (0,0,10), hits it there, and every later point is
            // pulled back to that hit.
            wall.transform.position = new Vector3(0, 0, 5);
            wall.AddComponent<BoxCollider>();
            GameObject go = Inactive("Laser");
            var line = go.AddComponent<LineRenderer>();
            line.positionCount = 3;
            line.SetPosition(1, new Vector3(0, 0, 10));
            line.SetPosition(2, new Vector3(0, 0, 20));
            var raycast = go.AddComponent<LineRendererRaycast>();
            // ~0 sets every bit, so the raycast tests all layers.
            SetField(raycast, "layerMask", (LayerMask)~0);
            Wire(go.AddComponent<LineRendererRaycast_UnityEvents>().DistanceChanged, "distance");
            go.SetActive(true);

            EngineHost.RunFrame();
            var points = new Vector3[3];
            line.GetPositions(points);
            Assert.Equal(new[] { Vector3.zero, new Vector3(0, 0, 4.5f), new Vector3(0, 0, 4.5f) }, points);
            Assert.Equal(new[] { "distance:4.5" }, TakeLog());

            go.SetActive(false); // the line gets its own points back
            line.GetPositions(points);
            Assert.Equal(new Vector3(0, 0, 20), points[2]);
        }
    }
}
