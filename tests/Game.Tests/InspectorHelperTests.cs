/*
 * Checks the small inspector helper components one at a time. Each test builds game objects, often
 * inactive so that private fields can be set through SetField before activation. It wires events
 * into the shared Log with Wire, advances time through EngineHost, and asserts on transforms,
 * widget values, animator state and log entries. TakeLog returns the entries so far and empties
 * the log, which keeps later assertions to what happened after it.
 */
using System.Linq;
using Altara;
using Altara.Core;
using Altara.Core.UnityEvents;
using Altara.Threading.Asynchronous.Scheduler;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class InspectorHelperTests : GlueTest
    {
        /// <summary>
        /// The values are uneven on purpose, so the normalised position differs from the
        /// declaration index.
        /// </summary>
        private enum Speed { Slow = 2, Normal = 4, Fast = 10 }

        /// <summary>Shows a list of numbers; a game list view is a subclass like this.</summary>
        private class NumberList : AsyncListView<FloatView, float>
        {
        }

        /// <summary>
        /// A minimal ICustomCamera on a child gives SetCustomCamera something to fill in.
        /// </summary>
        private class Lens : MonoBehaviour, ICustomCamera
        {
            public Camera CustomCamera { get; set; }
        }

        [Fact]
        public void An_inspector_event_reaches_the_helper_which_passes_on_what_it_computes()
        {
            // The object starts inactive, so the prefix and suffix are set before the components
            // first enable.
            GameObject go = Inactive("Counter");
            var parse = go.AddComponent<IntParseHelper>();
            go.AddComponent<TextMeshProUGUI>();
            var text = go.AddComponent<TextMesh_NumberWrapper>();
            SetField(text, "prefix", "x");
            SetField(text, "suffix", " coins");
            var typed = new UnityEvent_String();
            // Persistent listeners chain the helpers: a string goes to IntParseHelper, and its
            // Integer event feeds the number wrapper's SetText.
            EngineHost.AddPersistentListener(typed, parse.FromString);
            EngineHost.AddPersistentListener(parse.Integer, text.SetText);
            go.SetActive(true);

            typed.Invoke("12");
            typed.Invoke("twelve"); // not a number: nothing passed on
            // "12" becomes "x12 coins". The later "twelve" cannot be parsed, so the text keeps its
            // earlier value.
            Assert.Equal("x12 coins", go.GetComponent<TMP_Text>().text);
        }

        [Fact]
        public void Widget_helpers_step_values_around_their_range()
        {
            GameObject go = new GameObject("Widgets");
            var slider = go.AddComponent<Slider>();
            slider.maxValue = 10;
            slider.value = 8;
            var sliderHelper = go.AddComponent<Slider_EventHelper>();
            // The value wraps around the range 0 to 10: 8 + 5 = 13 becomes 3.
            sliderHelper.Increase(5);
            Assert.Equal(3f, slider.value);
            // From 3, adding 16.5 gives 19.5, which wraps to 9.5.
            sliderHelper.Increase(16.5f);
            Assert.Equal(9.5f, slider.value);

            var dropdown = go.AddComponent<TMP_Dropdown>();
            dropdown.options.AddRange(new[] { "a", "b", "c", "d" }.Select(o => new TMP_Dropdown.OptionData(o)));
            dropdown.value = 3;
            // The selection wraps over the four options: 3 + 2 = 5 becomes 1.
            go.AddComponent<TMP_Dropdown_EventHelper>().ChangeSelection(2);
            Assert.Equal(1, dropdown.value);

            var toggle = go.AddComponent<Toggle>();
            Wire(toggle.onValueChanged, "toggled");
            // The toggle starts off, so one flip turns it on and raises onValueChanged once with
            // True.
            go.AddComponent<Toggle_EventHelper>().ToggleToggle();
            Assert.True(toggle.isOn);
            Assert.Equal(new[] { "toggled:True" }, TakeLog());

            go.AddComponent<RectTransformHelper>().SetWidthAndHeight(50); // its RectTransform replaces the Transform
            Assert.Equal(new Vector2(50, 50), ((RectTransform)go.transform).sizeDelta);
            // 25 is a quarter of 0 to 100, which maps to 2.5 in 0 to 10.
            Assert.Equal(2.5f, MathUtil.MapToRange(25, 0, 100, 0, 10));
            // A source range of zero width yields 0.
            Assert.Equal(0f, MathUtil.MapToRange(5, 10, 10, 0, 1));
            // Normal is 4 between Slow 2 and Fast 10, so (4 - 2) / (10 - 2) = 0.25.
            Assert.Equal(0.25f, MathUtil.GetNormalizedEnum(Speed.Normal, 0, 1));
        }

        [Fact]
        public void Object_helpers_move_turn_scale_and_spawn_as_their_settings_say()
        {
            var target = new GameObject("Target").transform;
            target.position = new Vector3(1, 2, 3);
            GameObject go = Inactive("Mover");
            var move = go.AddComponent<MoveToTransform>();
            // With onEnable set, activation moves the object to the target plus the offset: (1, 2,
            // 3) + up = (1, 3, 3).
            SetField(move, "target", target);
            SetField(move, "offset", Vector3.up);
            SetField(move, "onEnable", true);
            var rotate = go.AddComponent<RotateByAmount>();
            SetField(rotate, "axis", Vector3.up);
            var scale = go.AddComponent<ScaleBehaviour>();
            // With a linear curve, the scale moves evenly from 1 to the new scale of 3 over the
            // given duration.
            SetField(scale, "curve", AnimationCurve.Linear(0, 0, 1, 1));
            SetField(scale, "newScale", new Vector3(3, 3, 3));
            var spawner = go.AddComponent<InstantiateGameObject>();
            spawner.objectToInstantiate = EngineHost.CreatePrefab("Spark");
            SetField(spawner, "maximumAlive", 2);
            go.SetActive(true);

            Assert.Equal(new Vector3(1, 3, 3), go.transform.position);
            rotate.RotateBy(90);
            Assert.Equal(90f, go.transform.eulerAngles.y, 3);
            scale.ChangeScale(0.1f);
            EngineHost.RunFrames(2); // 0.06 s of 0.1 s
            // After 0.06 s of 0.1 s, the scale is 1 + 2 × 0.6 = 2.2.
            Assert.InRange(go.transform.localScale.x, 2.1f, 2.3f);
            // Running past the end leaves the scale exactly at the target.
            EngineHost.RunSeconds(0.1f);
            Assert.Equal(new Vector3(3, 3, 3), go.transform.localScale);

            GameObject orbiter = Inactive("Orbiter");
            orbiter.transform.position = new Vector3(5, 0, 0);
            // The orbiter starts 5 units along x from the target, which is moved to the origin
            // before activation, and turns at 90 degrees per second.
            var orbit = orbiter.AddComponent<Rotate>();
            SetField(orbit, "_target", target);
            SetField(orbit, "_speed", 90f);
            SetField(orbit, "_offset", new Vector3(0, -5, 0));
            var glider = orbiter.AddComponent<SpeedFromAngle>();
            SetField(glider, "maxSpeed", 0.05f);
            Wire(glider.OutSpeed, "speed");
            target.position = Vector3.zero;
            orbiter.SetActive(true);
            EngineHost.RunSeconds(1f); // a quarter turn round the target, nose down 45 degrees
            // One second at 90 degrees per second carries the orbiter from (5, 0, 0) to (0, 0,
            // -5).
            Assert.True(Vector3.Distance(new Vector3(0, 0, -5), orbiter.transform.position) < 0.01f);
            // The speed ramps up and is capped at maxSpeed 0.05. The ramp values come first:
            // 0.0141, 0.0282 and 0.0423 lie below the cap.
            Assert.Equal("speed:0.05", Log.Last());
            Assert.InRange(Log.Count(e => e != "speed:0.05"), 2, 4); // 0.0141 more each step

            // Three calls with maximumAlive 2 leave only two live clones.
            for (int i = 0; i < 3; i++) spawner.InstantiateNow();
            Assert.Equal(2, Object.FindObjectsOfType<Transform>().Count(t => t.name == "Spark(Clone)"));
            go.SetActive(false);
            go.SetActive(true); // enabling clears the live ones
            // A frame has to run before the cleared clones are actually gone, because Unity
            // destroys objects at the end of the frame.
            EngineHost.RunFrame();
            Assert.DoesNotContain(Object.FindObjectsOfType<Transform>(), t => t.name == "Spark(Clone)");
        }

        [Fact]
        public void Helpers_keep_a_rotation_override_the_animator_and_destroy_a_second_after_hiding()
        {
            GameObject go = Inactive("Sign");
            go.transform.rotation = Quaternion.Euler(0, 30, 0);
            // LockRotation keeps the 30 degree rotation the object had when the lock was added.
            // The later turn to 120 is undone after one frame.
            go.AddComponent<LockRotation>();
            var animator = go.AddComponent<Animator>();
            var overrides = go.AddComponent<AnimatorOverrides>();
            // With overrideOnEnable, the speed, bools and floats are applied when the object
            // activates. Later entries are applied after earlier ones for the same name.
            SetField(overrides, "overrideOnEnable", true);
            SetField(overrides, "speedOverride", 0.5f);
            SetField(overrides, "overrideBools", new[]
            {
                new AnimatorOverrides.OverrideBool { name = "Open", value = false },
                new AnimatorOverrides.OverrideBool { name = "Open", value = true }, // the last one wins
            });
            SetField(overrides, "overrideFloats", new[] { new AnimatorOverrides.OverrideFloat { name = "Blend", value = 0.3f } });
            var destroyer = go.AddComponent<DestroyEventHelper>();
            Wire(destroyer, "onDestroy", "destroyed");
            go.SetActive(true);

            Assert.Equal(0.5f, animator.speed);
            Assert.True(animator.GetBool("Open"));
            Assert.Equal(0.3f, animator.GetFloat("Blend"));
            go.transform.rotation = Quaternion.Euler(0, 120, 0);
            EngineHost.RunFrame();
            Assert.Equal(30f, go.transform.eulerAngles.y, 3);

            var crate = new GameObject("Crate");
            // Destroy hides the crate at once and raises onDestroy immediately. It removes the
            // crate after about one second: the crate still exists at 0.9 s and is gone by 1.1 s.
            destroyer.Destroy(crate);
            Assert.False(crate.activeSelf);
            Assert.Equal(new[] { "destroyed" }, TakeLog());
            EngineHost.RunSeconds(0.9f);
            Assert.True(crate != null);
            EngineHost.RunSeconds(0.2f);
            // Unity's == null reports true for a destroyed object, even though the reference
            // remains.
            Assert.True(crate == null);
        }

        [Fact]
        public void Layers_tags_cameras_and_resources_are_handed_to_objects()
        {
            GameObject root = Inactive("Root");
            var child = new GameObject("Child");
            child.transform.SetParent(root.transform);
            var lens = child.AddComponent<Lens>();
            var layers = root.AddComponent<LayerManager>();
            // Layer 8 with recursive set reaches the child too, as asserted below.
            layers.layer.Set(8);
            layers.recursive = true;
            var tags = root.AddComponent<TagHelper>();
            tags.recursive = true;
            var cameraGo = new GameObject("Camera") { tag = "MainCamera" };
            Camera camera = cameraGo.AddComponent<Camera>();
            var setCamera = root.AddComponent<SetCustomCamera>();
            // includeChildren lets the Lens on the child receive the camera tagged MainCamera.
            setCamera.includeChildren = true;
            root.SetActive(true);

            layers.SetLayer(root);
            tags.SetTag("Player");
            EngineHost.RunFrame(); // Start hands the main camera on
            Assert.Equal(new[] { 8, 8 }, new[] { root.layer, child.layer });
            Assert.True(child.CompareTag("Player"));
            Assert.Same(camera, lens.CustomCamera);

            EngineHost.RegisterResource("Sfx/Hit", cameraGo);
            var picker = new ObjectOrResourcePicker { resourcePath = "Sfx/Hit" };
            // Obj loads a registered resource by its path.
            Assert.Same(cameraGo, picker.Obj);
            var missing = new ObjectOrResourcePicker { resourcePath = "Sfx/None" };
            Assert.Null(missing.Obj);
            Assert.Null(missing.resourcePath); // tried once only
        }

        [Fact]
        public void A_list_view_shows_one_view_per_entry_once_the_scheduler_has_made_it()
        {
            // The list view creates its rows through the main scheduler, so one has to exist
            // first.
            new GameObject("Scheduler").AddComponent<MainScheduler>();
            GameObject prefab = EngineHost.CreatePrefab("Row");
            var row = prefab.AddComponent<FloatView>();
            // The "0.0" format prints 1 as "1.0".
            SetField(row, "format", "0.0");
            Wire(row.String, "row");
            GameObject go = Inactive("List");
            var list = go.AddComponent<NumberList>();
            SetField(list, "prefab", row);
            go.SetActive(true);

            list.Show(new[] { 1f, 2.5f });
            // Show returns before any row exists, so nothing is logged until frames run.
            Assert.Empty(Log);
            EngineHost.RunFrames(2);
            Assert.Equal(new[] { "row:1.0", "row:2.5" }, TakeLog());
            list.Show(new[] { 4f });
            EngineHost.RunFrames(2);
            Assert.Equal(new[] { "row:4.0" }, TakeLog());
            // A second Show replaces the earlier rows, leaving one child for one entry.
            Assert.Equal(1, go.transform.childCount);
        }
    }
}
