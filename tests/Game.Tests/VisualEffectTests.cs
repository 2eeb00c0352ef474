/*
 * Exercises the game's visual-effect components inside the engine host. Each test builds objects
 * inactive, fills serialized fields by name with SetField or Entries, wires events to log entries
 * with Wire, then activates the objects and steps frames or seconds through EngineHost before
 * asserting. One test each covers bone attachment, mask fades, material and light helpers,
 * particle emission and sound fades, camera-facing sprites and spinners, the face blend shapes,
 * LOD events and particle triggers. The expected TakeLog arrays after each checked step hold only
 * that step's entries.
 */
using EpicToonFX;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Derives from GlueTest, which supplies the Inactive, SetField, Entries, Wire and TakeLog
    /// helpers used throughout.
    /// </summary>
    public class VisualEffectTests : GlueTest
    {
        /// <summary>
        /// Distinct colours so that an assertion on a material colour shows which entry was
        /// applied.
        /// </summary>
        private static readonly Color Red = new Color(1, 0, 0, 1), Blue = new Color(0, 0, 1, 1), Green = new Color(0, 1, 0, 1);

        /// <summary>
        /// The Head bone sits at local (0, 2, 0) under Lep at the origin. The hat keeps its local
        /// (0, 0.5, 0) when it moves under that bone, so its world position becomes 0 + 2 + 0.5 =
        /// 2.5 on y.
        /// </summary>
        [Fact]
        public void A_bone_child_moves_under_its_bone_keeping_its_local_place_and_stays_put_without_one()
        {
            GameObject lep = new GameObject("Lep");
            Animator animator = lep.AddComponent<Animator>();
            Transform head = new GameObject("Head").transform;
            head.SetParent(lep.transform);
            head.localPosition = new Vector3(0, 2, 0);
            // Only the Head bone is registered on the animator, so any other bone lookup finds
            // nothing.
            EngineHost.SetBoneTransform(animator, HumanBodyBones.Head, head);

            // Kept inactive so the bone field is set before the component first runs on
            // activation.
            GameObject hat = Inactive("Hat");
            hat.transform.SetParent(lep.transform);
            hat.transform.localPosition = new Vector3(0, 0.5f, 0);
            SetField(hat.AddComponent<HumanoidBoneChild>(), "bone", HumanBodyBones.Head);
            GameObject scarf = Inactive("Scarf"); // its bone (the default, Hips) is not in the avatar
            scarf.transform.SetParent(lep.transform);
            scarf.AddComponent<HumanoidBoneChild>();
            hat.SetActive(true);
            scarf.SetActive(true);
            // One frame is run before checking, so a reparent done on enable and one done on the
            // first update both pass.
            EngineHost.RunFrame();

            Assert.Same(head, hat.transform.parent);
            Assert.Equal(new Vector3(0, 2.5f, 0), hat.transform.position);
            // With no Hips bone to find, the scarf stays under Lep instead of moving.
            Assert.Same(lep.transform, scarf.transform.parent);
        }

        /// <summary>
        /// The fade moves the mask material's _MaskScale between 2 and 0 and fires FadeOutComplete
        /// or FadeInComplete when it ends. Time.timeScale is 0 throughout, so the fade has to
        /// advance without scaled time.
        /// </summary>
        [Fact]
        public void Mask_fades_reach_their_scale_over_their_time_while_the_game_is_paused()
        {
            GameObject go = Inactive("Fade");
            var fade = go.AddComponent<MaskFade_Controller>();
            Material mask = EngineHost.CreateMaterial("Mask");
            Image image = new GameObject("Mask").AddComponent<Image>();
            image.enabled = false;
            SetField(fade, "maskMaterial", mask);
            SetField(fade, "maskImage", image);
            Wire(fade, "FadeOutComplete", "out");
            Wire(fade, "FadeInComplete", "in");
            go.SetActive(true);
            // The game is paused only after activation, and the fades below still run to
            // completion.
            Time.timeScale = 0;

            fade.FadeOut(0.5f);
            // The mask image is switched on as soon as a fade out starts, not when it ends.
            Assert.True(image.enabled);
            EngineHost.RunSeconds(0.26f);
            // 0.26 s into the 0.5 s fade out, the scale lies near 1. A straight fall from 2 to 0
            // would give 2 × (1 − 0.26 / 0.5) = 0.96 here.
            Assert.InRange(mask.GetFloat("_MaskScale"), 0.8f, 1.1f);
            // No completion event fires before the fade's time is up.
            Assert.Empty(TakeLog());
            EngineHost.RunSeconds(0.26f);
            Assert.Equal(0f, mask.GetFloat("_MaskScale"));
            Assert.Equal(new[] { "out" }, TakeLog());

            // Fading in over 1 s brings the scale back to 2, hides the image again and fires only
            // FadeInComplete.
            fade.FadeIn(1);
            EngineHost.RunSeconds(1.02f);
            Assert.Equal(2f, mask.GetFloat("_MaskScale"));
            Assert.False(image.enabled);
            Assert.Equal(new[] { "in" }, TakeLog());

            // SetFadedOut jumps to the faded-out state with no frame run: scale 0 with the image
            // shown.
            fade.SetFadedOut();
            Assert.Equal(0f, mask.GetFloat("_MaskScale"));
            Assert.True(image.enabled);
        }

        /// <summary>
        /// One renderer carries MaterialController, MaterialEvents and a parameter multiplier,
        /// which all work on the renderer's own copy of the material. The lamp case shows the
        /// controller writing to the shared asset when that asset is set directly. The stone covers
        /// RandomMaterial and RandomBlendshapes.
        /// </summary>
        [Fact]
        public void Material_helpers_set_tiling_offset_colours_parameters_and_picks_on_their_renderers()
        {
            Material shared = EngineHost.CreateMaterial("Water");
            shared.mainTextureScale = new Vector2(2, 1);
            shared.SetFloat("_Glow", 3);
            GameObject go = Inactive("River");
            var renderer = go.AddComponent<MeshRenderer>();
            renderer.sharedMaterial = shared;
            var controller = go.AddComponent<MaterialController>();
            // Entries yields the controller's two emission entries so their colours can be set:
            // index 0 red, index 1 blue.
            object[] emissions = Entries(controller, "emissions", 2);
            SetField(emissions[0], "color", Red);
            SetField(emissions[1], "color", Blue);
            SetField(go.AddComponent<MaterialEvents>(), "_renderer", renderer);
            // The single multiplier doubles _Glow: 3 on the shared asset becomes 2 × 3 = 6 on the
            // renderer's copy.
            object[] multipliers = Entries(go.AddComponent<MultiplyMaterialParametersBehaviour>(), "multipliers", 1);
            SetField(multipliers[0], "name", "_Glow");
            SetField(multipliers[0], "multiplier", 2f);
            go.SetActive(true);

            // The renderer got its own copy: the shared asset keeps its values.
            Material own = renderer.sharedMaterial;
            Assert.NotSame(shared, own);
            Assert.Equal(6f, own.GetFloat("_Glow"));
            Assert.Equal(3f, shared.GetFloat("_Glow"));
            go.SetActive(false); // culled and shown again: the multiplier is not applied twice
            go.SetActive(true);
            Assert.Equal(6f, own.GetFloat("_Glow"));

            // Tiling multipliers scale the current value, so x goes from the copied 2 to 2 × 3 =
            // 6. SetTilingY replaces y with 4 outright.
            controller.SetTilingMultiplierX(3);
            Assert.Equal(new Vector2(6, 1), own.mainTextureScale);
            controller.SetTilingY(4);
            Assert.Equal(new Vector2(6, 4), own.mainTextureScale);
            // Offset sets both axes to 0.5. The y multiplier of −1 then turns y into −0.5 and
            // leaves x alone.
            controller.Offset = new Vector2(0.5f, 0.5f);
            controller.SetOffsetMultiplierY(-1);
            Assert.Equal(new Vector2(0.5f, -0.5f), own.mainTextureOffset);
            // Index 5 lies past both entries, yet Blue, the second entry, is expected on
            // _EmissionColor.
            controller.SelectEmission(5);
            Assert.Equal(Blue, EngineHost.GetMaterialColor(renderer.sharedMaterial, "_EmissionColor"));

            // With the shared material itself set, the emission reaches the asset.
            GameObject lamp = Inactive("Lamp");
            var sharedController = lamp.AddComponent<MaterialController>();
            // With material pointing at the shared asset, the colour lands on the asset itself
            // rather than on a copy.
            SetField(sharedController, "material", shared);
            SetField(Entries(sharedController, "emissions", 1)[0], "color", Green);
            lamp.SetActive(true);
            sharedController.SelectEmission(0);
            Assert.Equal(Green, EngineHost.GetMaterialColor(shared, "_EmissionColor"));

            var events = go.GetComponent<MaterialEvents>();
            // MaterialEvents takes a colour from colors by index and writes it to _BaseColor on
            // the renderer's current material.
            SetField(events, "colors", new[] { Green });
            events.SetMaterialColor(0);
            Assert.Equal(Green, EngineHost.GetMaterialColor(renderer.sharedMaterial, "_BaseColor"));
            // SetMaterial puts the shared asset back on the renderer.
            events.SetMaterial(shared);
            Assert.Same(shared, renderer.sharedMaterial);

            // A random material in one slot; random blend shape weights but for the excluded ones.
            Material moss = EngineHost.CreateMaterial("Moss"), rock = EngineHost.CreateMaterial("Rock");
            GameObject stone = Inactive("Stone");
            var skin = stone.AddComponent<SkinnedMeshRenderer>();
            skin.sharedMaterials = new[] { shared, shared };
            // The mesh's blend shapes are Round, Flat and Tall, at indices 0, 1 and 2.
            skin.sharedMesh = EngineHost.CreateMesh("Stone", "Round", "Flat", "Tall");
            var random = stone.AddComponent<RandomMaterial>();
            // Index 1 picks the second material slot, so slot 0 must keep the shared asset.
            SetField(random, "index", 1);
            SetField(random, "materials", new[] { moss, rock });
            var shapes = stone.AddComponent<RandomBlendshapes>();
            SetField(shapes, "min", 10f);
            SetField(shapes, "max", 20f);
            // Flat is excluded by name, so index 1 keeps weight 0 while Round and Tall get values
            // within [10, 20].
            SetField(shapes, "excludeByName", new[] { "Flat" });
            stone.SetActive(true);
            Assert.Same(shared, skin.sharedMaterials[0]);
            Assert.Contains(skin.sharedMaterials[1], new[] { moss, rock });
            Assert.InRange(EngineHost.GetBlendShapeWeight(skin, 0), 10f, 20f);
            Assert.Equal(0f, EngineHost.GetBlendShapeWeight(skin, 1));
            Assert.InRange(EngineHost.GetBlendShapeWeight(skin, 2), 10f, 20f);
        }

        /// <summary>
        /// Covers the light manager's overlap query, a range that follows scale, a fading flash,
        /// the scene ambient colour and the blob shadow projector's reach.
        /// </summary>
        [Fact]
        public void Light_helpers_register_size_fade_and_set_scene_lighting_and_shadow_distance()
        {
            var manager = new GameObject("Lights").AddComponent<LightManager>();
            GameObject lamp = Inactive("Lamp");
            lamp.transform.position = new Vector3(5, 0, 0);
            lamp.AddComponent<ManagedLight>();
            lamp.SetActive(true);
            // The range is changed after activation, and a frame is run before the overlap query
            // uses it.
            lamp.GetComponent<Light>().range = 4;
            EngineHost.RunFrame();
            // The lamp at x 5 has range 4. The point (2, 0, 0) is 3 away and overlaps, while the
            // origin is 5 away and does not.
            Assert.Single(manager.GetLightsWhichOverlap(new Vector3(2, 0, 0)));
            Assert.Empty(manager.GetLightsWhichOverlap(Vector3.zero));

            // Range from the light's own range times the smallest scale, following scale changes.
            GameObject orb = Inactive("Orb");
            orb.transform.localScale = new Vector3(2, 3, 4);
            orb.AddComponent<Light>().range = 5;
            // With no parent, the lossy and local scales agree. The smallest axis, 2, times range
            // 5 gives 10.
            orb.AddComponent<LightRangeController>().useLossyScale = true;
            orb.SetActive(true);
            Light orbLight = orb.GetComponent<Light>();
            Assert.Equal(10f, orbLight.range);
            // Raising x to 3 makes 3 the smallest axis, so after the next frame the range is 3 × 5
            // = 15.
            orb.transform.localScale = new Vector3(3, 3, 4);
            EngineHost.RunFrame();
            Assert.Equal(15f, orbLight.range);

            // A flash dims to nothing over its life, then loses its light.
            GameObject flash = Inactive("Flash");
            flash.AddComponent<Light>().intensity = 4;
            // Intensity falls from 4 over a 0.2 s life, so it reaches half, 2, at 0.1 s. By 0.22 s
            // the Light component itself has been removed.
            flash.AddComponent<ETFXLightFade>().life = 0.2f;
            flash.SetActive(true);
            EngineHost.RunSeconds(0.1f);
            Assert.Equal(2f, flash.GetComponent<Light>().intensity, 3);
            EngineHost.RunSeconds(0.12f);
            Assert.Null(flash.GetComponent<Light>());

            GameObject sky = Inactive("Sky");
            var lighting = sky.AddComponent<SceneLightingRuntimeController>();
            SetField(lighting, "SetUpOnEnable", true);
            SetField(lighting, "ambientLightColor", new Color(0.25f, 0.5f, 0.1f, 1));
            // Intensity scales every channel of the ambient colour, alpha included: (0.25, 0.5,
            // 0.1, 1) × 2 = (0.5, 1, 0.2, 2).
            SetField(lighting, "intensity", 2f);
            sky.SetActive(true);
            Assert.Equal(new Color(0.5f, 1f, 0.2f, 2), RenderSettings.ambientLight);

            // The blob shadow reaches just past the ground below, and keeps its rotation.
            new GameObject("Ground").AddComponent<BoxCollider>().transform.localScale = new Vector3(10, 1, 10);
            // The ground box is 1 unit tall at the origin, so its top lies at y 0.5.
            GameObject blob = Inactive("Blob");
            blob.transform.position = new Vector3(0, 3.5f, 0);
            blob.AddComponent<Projector>();
            var shadow = blob.AddComponent<ShadowProjectorController>();
            shadow.localDownDirection = Vector3.down;
            // ~0 sets every layer bit, so the ground is hit whatever layer it is on.
            shadow.mask = ~0;
            blob.SetActive(true);
            // From y 3.5 the ground top is 3 below, and the far clip plane is that distance plus
            // 0.1. From y 5.5 the same rule gives 5.1.
            Assert.Equal(3.1f, blob.GetComponent<Projector>().farClipPlane, 3);
            blob.transform.position = new Vector3(0, 5.5f, 0);
            blob.transform.rotation = Quaternion.Euler(0, 90, 0);
            EngineHost.RunFrame();
            Assert.Equal(5.1f, blob.GetComponent<Projector>().farClipPlane, 3);
            // The 90° yaw set above does not survive the next frame: the rotation is back at
            // identity.
            Assert.Equal(Quaternion.identity, blob.transform.rotation);
        }

        /// <summary>
        /// ParticlesInterpolator maps an input in [1, 4] linearly onto an emission rate in [10, 50]
        /// for each listed system. The events helper switches emission and fades the AudioSource on
        /// the same object.
        /// </summary>
        [Fact]
        public void Particle_helpers_set_emission_from_their_input_and_fade_their_sound()
        {
            GameObject fire = Inactive("Fire");
            var main = fire.AddComponent<ParticleSystem>();
            GameObject sparks = new GameObject("Sparks");
            sparks.transform.SetParent(fire.transform);
            var child = sparks.AddComponent<ParticleSystem>();
            var crackle = fire.AddComponent<AudioSource>();
            crackle.clip = EngineHost.CreateAudioClip("crackle", 60);
            crackle.volume = 0.8f;
            var helper = fire.AddComponent<ParticleSystem_EventsHelper>();
            var interpolator = fire.AddComponent<ParticlesInterpolator>();
            SetField(interpolator, "minInput", 1f);
            SetField(interpolator, "maxInput", 4f);
            SetField(interpolator, "minEmission", 10f);
            SetField(interpolator, "maxEmission", 50f);
            SetField(interpolator, "particleSystems", new[] { main, child });
            fire.SetActive(true);

            // Emission is 10 + 0.5 × (50 − 10) = 30, set on both the main and the child system.
            interpolator.CurrentValue = 2.5f; // halfway from minInput to maxInput
            Assert.Equal(30f, EngineHost.GetEmissionRate(main));
            Assert.Equal(30f, EngineHost.GetEmissionRate(child));
            // An input below minInput clamps to minEmission, 10, rather than extrapolating.
            interpolator.CurrentValue = -5;
            Assert.Equal(10f, EngineHost.GetEmissionRate(child));

            // SetEmissionActive reaches the child system as well as the one on this object.
            helper.SetEmissionActive(false);
            Assert.False(main.emission.enabled);
            Assert.False(child.emission.enabled);

            // Fading in starts playback and rises toward the source's earlier volume of 0.8,
            // giving about 0.4 halfway through the 1 s fade.
            helper.FadeAudioIn(1);
            Assert.True(crackle.isPlaying);
            EngineHost.RunSeconds(0.5f);
            Assert.InRange(crackle.volume, 0.35f, 0.45f);
            EngineHost.RunSeconds(0.6f);
            Assert.Equal(0.8f, crackle.volume);
            // A fade out ends at volume 0 and stops playback.
            helper.FadeAudioOut(0.5f);
            EngineHost.RunSeconds(0.6f);
            Assert.Equal(0f, crackle.volume);
            Assert.False(crackle.isPlaying);
        }

        [Fact]
        public void Click_sparks_billboards_and_spinners_follow_the_camera_mouse_and_clock()
        {
            GameObject camera = new GameObject("Main Camera");
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 10, 0);
            // The camera sits 10 above the origin looking straight down, so mouse rays fall onto
            // the floor below.
            camera.transform.rotation = Quaternion.Euler(90, 0, 0);
            // The floor's top is at y 0.5, where the sparks are expected to land.
            new GameObject("Floor").AddComponent<BoxCollider>().transform.localScale = new Vector3(20, 1, 20);

            // Holding the mouse spawns particlesPerSecond sparks where it points; each removes itself.
            GameObject spark = EngineHost.CreatePrefab("Spark");
            spark.AddComponent<destroyMe>().deathtimer = 2;
            var click = new GameObject("Click").AddComponent<ClickEffect>();
            click.particle = spark;
            // Ten sparks per second over one held second gives 10, or 11 when frame timing fits in
            // one more.
            click.particlesPerSecond = 10;
            EngineHost.SetMousePosition(new Vector3(960, 540, 0));
            EngineHost.SetMouseButton(0, true);
            EngineHost.RunSeconds(1);
            EngineHost.SetMouseButton(0, false);
            destroyMe[] sparks = Object.FindObjectsOfType<destroyMe>();
            Assert.InRange(sparks.Length, 10, 11);
            // Every spark appears at the point where the mouse ray meets the floor top, (0, 0.5,
            // 0).
            Assert.All(sparks, s => Assert.True(Vector3.Distance(new Vector3(0, 0.5f, 0), s.transform.position) < 1e-3f));
            // Each spark lives 2 s. At 2 s the sparks made late in the hold remain, and by 3.1 s
            // even those made near 1 s are gone.
            EngineHost.RunSeconds(1);
            Assert.NotEmpty(Object.FindObjectsOfType<destroyMe>());
            EngineHost.RunSeconds(1.1f);
            Assert.Empty(Object.FindObjectsOfType<destroyMe>());

            // Seen sprites turn to the camera: about the up axis only, unless facing it directly.
            GameObject sign = Inactive("Sign");
            sign.transform.position = new Vector3(0, 1, 3);
            sign.AddComponent<SpriteRenderer>();
            // The sign is at (0, 1, 3) and the camera at (0, 10, 0). Turning about the up axis
            // only, the way to the camera is (0, 0, −3), so forward becomes back.
            sign.AddComponent<Billboard>();
            sign.SetActive(true);
            EngineHost.RunFrame();
            Assert.True(Vector3.Distance(Vector3.back, sign.transform.forward) < 1e-4f);
            // Facing the camera directly, forward points from the sign to the camera: (0, 9, −3)
            // normalized.
            sign.GetComponent<Billboard>().faceCameraDirect = true;
            EngineHost.RunFrame();
            Assert.True(Vector3.Distance(new Vector3(0, 9, -3).normalized, sign.transform.forward) < 1e-4f);

            var fan = new GameObject("Fan").AddComponent<DAX_Rotator>();
            // AngularSpeed is in degrees per second about z: 90 × 0.5 s = 45.
            fan.AngularSpeed = 90;
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(45f, fan.transform.eulerAngles.z, 2);
        }

        [Fact]
        public void Lep_face_blinks_on_its_delay_and_holds_expressions_for_their_time()
        {
            GameObject head = Inactive("Head");
            var skin = head.AddComponent<SkinnedMeshRenderer>();
            var face = head.AddComponent<LepFaceController>();
            SetField(face, "renderer", skin);
            SetField(face, "minBlinkDelay", 0.5f);
            // With these delay settings the test expects no blink in the first 20 frames and a
            // blink above 50 within the next 15.
            SetField(face, "maxBlinkDelayMultiplier", 1);
            // The curve rises from 0 to 1 at its midpoint and falls back to 0, so each blink
            // closes the eyes and then reopens them.
            SetField(face, "blinkCurve", new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1), new Keyframe(1, 0)));
            head.SetActive(true);
            // Blend shape indices of the eye, surprise and mouth shapes on the face mesh.
            const int eyes = 4, surprise = 3, mouth = 2;

            var closed = new System.Collections.Generic.List<float>();
            for (int i = 0; i < 40; i++)
            {
                EngineHost.RunFrame();
                closed.Add(EngineHost.GetBlendShapeWeight(skin, eyes));
            }
            // Frames 0–19 show no blink, some frame in 20–34 passes 50, and by frame 39 the eyes
            // are open again.
            Assert.All(closed.GetRange(0, 20), w => Assert.Equal(0f, w));
            Assert.Contains(closed.GetRange(20, 15), w => w > 50f);
            Assert.Equal(0f, closed[39]);

            // CloseEyes holds weight 100 for 0.5 s, so the eyes are still shut at 0.4 s and open
            // again at 0.6 s.
            face.CloseEyes(0.5f);
            EngineHost.RunSeconds(0.4f);
            Assert.Equal(100f, EngineHost.GetBlendShapeWeight(skin, eyes));
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(0f, EngineHost.GetBlendShapeWeight(skin, eyes));

            // Surprise holds its shape at 100 for 2 s with the eyes left open. DefaultExpression
            // clears it at once, with no frame run.
            face.Surprise();
            EngineHost.RunSeconds(2);
            Assert.Equal(100f, EngineHost.GetBlendShapeWeight(skin, surprise));
            Assert.Equal(0f, EngineHost.GetBlendShapeWeight(skin, eyes));
            face.DefaultExpression();
            Assert.Equal(0f, EngineHost.GetBlendShapeWeight(skin, surprise));

            // A mouth value above 100 is clamped to the blend shape maximum of 100.
            face.SetMouthOpen(150);
            Assert.Equal(100f, EngineHost.GetBlendShapeWeight(skin, mouth));
        }

        [Fact]
        public void Lod_events_follow_camera_view_and_distance_and_render_flags_are_forced()
        {
            GameObject camera = new GameObject("Main Camera");
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            GameObject tree = Inactive("Tree");
            // The camera sits at the origin with its default +z view, so the tree at z 20 is in
            // view and within the disable distance of 30.
            tree.transform.position = new Vector3(0, 0, 20);
            tree.isStatic = true;
            new GameObject("Leaves").transform.SetParent(tree.transform);
            tree.transform.GetChild(0).gameObject.isStatic = true;
            tree.AddComponent<MeshRenderer>();
            var lod = tree.AddComponent<LOD_BehaviourManager>();
            lod.distanceCheck = true;
            lod.disableDistance = 30;
            Wire(lod.OnCulled, "culled");
            Wire(lod.OnEnabled, "shown");
            Wire(lod.OnDistanceCulled, "far");
            Wire(lod.OnDistanceEnable, "near");
            SetField(tree.AddComponent<MakeUnstaticOnPlay>(), "recursive", true);
            tree.SetActive(true);
            EngineHost.RunFrame();
            // The first frame logs far, culled, far, shown, near in that order. The recursive
            // unstatic also clears the child's static flag.
            Assert.Equal(new[] { "far", "culled", "far", "shown", "near" }, TakeLog());
            Assert.False(tree.transform.GetChild(0).gameObject.isStatic);

            // The tree is now behind the camera but still 20 away, so only culled fires and no
            // distance event.
            tree.transform.position = new Vector3(0, 0, -20);
            EngineHost.RunFrame();
            Assert.Equal(new[] { "culled" }, TakeLog());
            // Back in front but 40 away, beyond 30: shown, then far.
            tree.transform.position = new Vector3(0, 0, 40);
            EngineHost.RunFrame();
            Assert.Equal(new[] { "shown", "far" }, TakeLog());

            GameObject hud = Inactive("Hud");
            var canvas = hud.AddComponent<Canvas>();
            // The fixer writes the wanted channel flags onto the canvas.
            SetField(hud.AddComponent<CanvasSchwagFixer>(), "desiredChannels", AdditionalCanvasShaderChannels.TexCoord1 | AdditionalCanvasShaderChannels.Normal);
            hud.SetActive(true);
            EngineHost.RunFrame();
            Assert.Equal(AdditionalCanvasShaderChannels.TexCoord1 | AdditionalCanvasShaderChannels.Normal, canvas.additionalShaderChannels);
        }

        [Fact]
        public void Particle_events_take_Lep_as_their_trigger_and_throttle_collisions()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 2, 0));
            GameObject rain = Inactive("Rain");
            var parts = rain.AddComponent<ParticleSystem>();
            var events = rain.AddComponent<ParticleEvents>();
            Wire(events, "onParticleTrigger", "wet");
            Wire(events, "onParticleCollision", "splash");
            rain.SetActive(true);
            // Enabling the events component puts Lep's collider into trigger slot 0 of the
            // particle system.
            Assert.Same(level.Lep.GetComponent<Collider>(), EngineHost.GetParticleTriggerCollider(parts, 0));

            // A trigger report for 2 particles raises onParticleTrigger twice.
            EngineHost.SendParticleTrigger(parts, 2);
            Assert.Equal(new[] { "wet", "wet" }, TakeLog());
            // Fifty collisions, one per frame, must produce only 5 onParticleCollision calls.
            for (int i = 0; i < 50; i++)
            {
                EngineHost.SendParticleCollision(parts, level.Lep);
                EngineHost.RunFrame();
            }
            Assert.Equal(5, TakeLog().Length);
        }
    }
}
