/*
 * Builds in code the objects a level scene holds, wiring each component's references directly, or
 * through SetField for private fields. Create adds Lep's components to an inactive object and
 * fills in his state and jump tables, hats, animation wiring and boomerang. It then sets up the
 * GameController and camera rig, and activates the GameController, the rig and Lep last, so their
 * setup runs with every reference in place. Build wraps Create and runs three frames. The other
 * static helpers make boxes and markers and drive input through InControlHost. Put, Press and
 * RunUntil advance the shared EngineHost clock, so tests call them in sequence.
 */
using System.Collections.Generic;
using Cinemachine;
using Faucet.Interaction;
using InControl;
using NordeLix.Platformer.Actor;
using RogoDigital.Lipsync;
using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// A level scene as the scene file holds it: a floor, the main camera, input, the level's
    /// GameController with its HUD, the camera rig, and Lep with his state machine, health, hats,
    /// interaction, animator dispatch and boomerang, standing on the floor. The tests and the
    /// example's level scene (example/Example.csproj links this file) both build it here.
    /// </summary>
    internal sealed class LepLevel
    {
        /// <summary>
        /// Handles for tests to read and drive; Create sets every one of them.
        /// </summary>
        public GameObject Lep;
        public CharacterMachine_Lep Machine;
        public KinematicActor Actor;
        public LepStateMachine States;
        public LepHealthController Health;
        public LepInteraction Interaction;
        public Animator Animator;
        public LepAnimatorEvents Events;
        public BoomerangController Boomerang;
        public GameController Game;

        /// <summary>Tuning per state: gravity y, max speed, max fall.</summary>
        private static readonly (string name, float gravity, float speed, float fall)[] StateTable =
        {
            ("Default", -30, 8, 20), ("SpinAttack", -30, 8, 20), ("Dive", -30, 10, 20), ("Knockback", -30, 4, 20),
            ("Longjump", -20, 12, 20), ("Bounce", -30, 8, 30), ("Helicopter", -10, 6, 4), ("WallJump", -30, 8, 20),
            ("WallPush", -30, 8, 3), ("Intro", -30, 8, 20), ("Swim", 0, 4, 4), ("PoleClimb", 0, 0, 0), ("Whirlwind", -10, 8, 10),
        };

        /// <summary>Jump profiles: vertical speed, horizontal boost.</summary>
        private static readonly (string name, float up, float boost)[] JumpTable =
        {
            ("Default", 12, 0), ("Backflip", 16, -4), ("Longjump", 8, 10), ("Dive", 4, 6), ("Skidjump", 14, 3),
            ("Walljump", 12, -7), ("SpinJump", 8, 0), ("Bounce", 0, 0), ("Helicopter", 0, 0), ("Swim", 6, 0),
            ("OutOfWater", 10, 0), ("PoleJump", 12, -6), ("Eject", 8, 0), ("FireAss", 10, 0),
        };

        /// <summary>The level with its own input and options objects; three frames run so Lep settles.</summary>
        public static LepLevel Build(Vector3 lepPosition)
        {
            // With globals true, the level gets its own input and options objects. The three
            // frames let Lep settle.
            LepLevel level = Create(lepPosition, true);
            EngineHost.RunFrames(3);
            return level;
        }

        /// <summary>
        /// The level scene's objects, no frames run (a sceneLoaded handler calls it inside a frame).
        /// Without globals the input and options come from the first scene's kept objects
        /// (GlobalInputActions, GlobalGameController).
        /// </summary>
        public static LepLevel Create(Vector3 lepPosition, bool globals)
        {
            var level = new LepLevel();
            GameObject root = new GameObject("Level");
            // The floor is 60 by 60 and one unit thick, centred at -0.5, so its top is y = 0. Lep
            // at y = 1.02 stands on it, which is the height the movement test expects after
            // landing.
            Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(60, 1, 60));

            GameObject camera = new GameObject("Main Camera");
            // The MainCamera tag lets Camera.main find this camera.
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            if (globals)
            {
                new GameObject("Input").AddComponent<GlobalInputActions>();
                GameObject options = Inactive("Options");
                // The options object is left inactive, so its singleton Instance is assigned here
                // by hand.
                GlobalGameController.Instance = options.AddComponent<GlobalGameController>();
            }

            // Lep, as his prefab holds him.
            GameObject lep = Inactive("Lep");
            level.Lep = lep;
            lep.tag = "Player";
            // The boomerang's groundLayers mask below leaves out this same layer, 3.
            lep.layer = 3;
            lep.transform.position = lepPosition;
            GameObject art = Child("Art", lep);
            level.Animator = art.AddComponent<Animator>();
            level.Actor = lep.AddComponent<KinematicActor>();
            lep.AddComponent<InterpolatedTransformUpdater>();
            AudioSource voice = lep.AddComponent<AudioSource>();
            lep.AddComponent<DW_CharacterRipples_Faucet>();
            level.Interaction = lep.AddComponent<LepInteraction>();
            // The voice AudioSource goes into a private field, which is set by name.
            SetField(level.Interaction, "audSource", voice);
            level.States = lep.AddComponent<LepStateMachine>();
            level.Health = lep.AddComponent<LepHealthController>();
            level.Machine = lep.AddComponent<CharacterMachine_Lep>();
            var dispatcher = lep.AddComponent<LepAnimatorDispatcher>();
            level.Events = art.AddComponent<LepAnimatorEvents>();

            level.States.actor = level.Actor;
            level.States.controller = level.Machine;
            level.States.LepStates = new List<KinematicActor.State>();
            // Every state shares the same friction, acceleration and rotation values, and takes
            // gravity, max speed and max fall from StateTable. Helicopter, for example, gets
            // gravity -10, max speed 6 and max fall 4.
            foreach (var s in StateTable)
            {
                level.States.LepStates.Add(new KinematicActor.State
                {
                    name = s.name, gravity = new Vector3(0, s.gravity, 0), groundFriction = 30, airFriction = 5,
                    groundAcceleration = 40, airAcceleration = 20, maxSpeed = s.speed, maxFallSpeed = s.fall, rotationSpeed = 10,
                });
            }
            var jumps = new List<KinematicActor.JumpProfile>();
            foreach (var j in JumpTable)
            {
                jumps.Add(new KinematicActor.JumpProfile { name = j.name, verticalSpeed = j.up, horizontalBoost = j.boost });
            }
            // The jump profiles come from JumpTable. Backflip, for example, has vertical speed 16
            // and boost -4, which is why the backflip test expects more than 12 upward.
            level.States.jumpProfiles = jumps.ToArray();

            GameObject hat = Child("Hat", art);
            GameObject boomerangHat = Child("BoomerangHat", art);
            // The boomerang hat stays hidden until its hat state is chosen.
            boomerangHat.SetActive(false);
            GameObject mesh = Child("Mesh", art);
            mesh.AddComponent<MeshRenderer>();
            SetField(level.Health, "machine", level.Machine);
            // Order matters: the health tests read index 0 as the Normal hat. "None" has no
            // hatReference, so choosing it shows no hat.
            level.Health.hatStates = new[]
            {
                new LepHealthController.Hat { name = "Normal", hatReference = hat },
                new LepHealthController.Hat { name = "None" },
                new LepHealthController.Hat { name = "Boomerang", hatReference = boomerangHat },
            };
            level.Health.lepMeshRenderer = mesh;

            var machine = level.Machine;
            machine.CameraTracker = new GameObject("CameraTracker").transform;
            SetField(machine, "CameraLookTracker", new GameObject("CameraLookTracker").transform);
            SetField(machine, "lipSync", lep.AddComponent<LipSync>());
            // A mask with every bit set, so spin strikes can reach objects on any layer.
            SetField(machine, "strikeLayers", (LayerMask)~0);
            machine.animControl = dispatcher;
            machine.animEvents = level.Events;
            ParticleSystem fx = Particles("Effects", lep);
            machine.spinAttackParts = Particles("Spin", lep);
            machine.deathParts = fx;
            // The same hit-effect prefab is later given to the boomerang.
            machine.hitEffect = EngineHost.CreatePrefab("HitEffect");
            machine.attackmaxDistance = 1.5f;
            machine.climbOffset = new Vector3(0, 2.2f, 0.8f);
            machine.attack = false;

            dispatcher.lepAnimator = level.Animator;
            dispatcher.art = art.transform;
            dispatcher.actor = level.Actor;
            dispatcher.controller = machine;
            dispatcher.lepRenderer = mesh;
            dispatcher.footParts = Particles("Foot", lep);
            // Several effect slots share the single Effects particle system fx.
            dispatcher.skidRocks = dispatcher.circleSmokeParticle = dispatcher.bigCircleSmokeParticle = fx;
            dispatcher.teleportParticles = dispatcher.ElectricityParticles = dispatcher.AssFireParticles = fx;
            level.Events.dispatch = dispatcher;
            level.Events.source = art.AddComponent<AudioSource>();
            level.Events.wallslideParts = fx;
            // The default footstep is tagged Untagged, which matches the floor box's default tag,
            // so landing has a 0.3 s step clip to play.
            level.Events.defaultFootstep = new LepAnimatorEvents.Footstep { tag = "Untagged", stepSounds = new[] { EngineHost.CreateAudioClip("Step", 0.3f) } };

            // The boomerang waits, inactive, in Lep's hand.
            GameObject boomerang = Child("Boomerang", lep);
            // The boomerang waits as an inactive child of Lep. The presentation test expects it
            // unparented and active during a throw, and inactive again once it is back.
            boomerang.SetActive(false);
            level.Boomerang = boomerang.AddComponent<BoomerangController>();
            var b = level.Boomerang;
            b.follow = boomerang.AddComponent<FollowedObject>();
            b.art = Child("BoomerangArt", boomerang).transform;
            b.boomLoopSource = b.hitSoundSource = boomerang.AddComponent<AudioSource>();
            b.hitEffect = machine.hitEffect;
            b.lep = lep.transform;
            b.throwSpeed = 10; b.throwTime = 0.5f; b.delayTime = 0.2f; b.returnSpeed = 15; b.overlapRadius = 0.5f;
            // Every layer except layer 3, so Lep's own layer never counts as ground for the
            // boomerang.
            b.groundLayers = ~(1 << 3);
            machine.boomerangController = b;

            // The level's GameController with its HUD, and the camera rig.
            GameObject gameObject = Inactive("GameController");
            // The GameController sits under the Level root and stays inactive until its fields are
            // filled.
            gameObject.transform.SetParent(root.transform);
            gameObject.AddComponent<GlobalGameSettings>();
            level.Game = gameObject.AddComponent<GameController>();
            level.Game.Lep = lep;
            level.Game.cameraObject = camera;
            level.Game.heartContainer = Child("Hearts", gameObject).transform;
            // The hearts HUD animator lives on the GameController object itself.
            level.Game.UI_HeartsAnimator = gameObject.AddComponent<Animator>();
            level.Game.audioSource = gameObject.AddComponent<AudioSource>();

            GameObject rig = Inactive("CameraRig");
            var cameras = rig.AddComponent<CinemachineCameraController>();
            cameras.lepController = machine;
            cameras.orbitalCamera = Child("Orbital", rig).AddComponent<CinemachineFreeLook>();
            cameras.fixedOrbitalCamera = Child("Fixed", rig).AddComponent<CinemachineFreeLook>();
            cameras.modernCamera = Child("Modern", rig).AddComponent<CinemachineFreeLook>();
            cameras.impulseSource = rig.AddComponent<CinemachineImpulseSource>();

            // Activation comes last, in this order: GameController, camera rig, then Lep.
            gameObject.SetActive(true);
            rig.SetActive(true);
            lep.SetActive(true);
            return level;
        }

        /// <summary>
        /// A solid, non-trigger box. Its size comes from localScale, so the unit BoxCollider scales
        /// with the box.
        /// </summary>
        public static GameObject Box(string name, Vector3 position, Vector3 size, Quaternion? rotation = null)
        {
            GameObject box = new GameObject(name);
            box.transform.position = position;
            box.transform.rotation = rotation ?? Quaternion.identity;
            box.transform.localScale = size;
            box.AddComponent<BoxCollider>();
            return box;
        }

        /// <summary>
        /// An empty transform used as a position marker.
        /// </summary>
        public static Transform At(string name, Vector3 position)
        {
            Transform t = new GameObject(name).transform;
            t.position = position;
            return t;
        }

        /// <summary>
        /// A child object carrying a ParticleSystem.
        /// </summary>
        private static ParticleSystem Particles(string name, GameObject parent)
        {
            return Child(name, parent).AddComponent<ParticleSystem>();
        }

        /// <summary>Puts Lep somewhere, still, and runs frames.</summary>
        public void Put(Vector3 at, int frames = 2)
        {
            // Velocity is zeroed after the move so leftover motion cannot carry him off before the
            // frames run.
            Actor.ForcePosition(at);
            Actor.velocity = Vector3.zero;
            EngineHost.RunFrames(frames);
        }

        /// <summary>
        /// Sets a key's state without running a frame. It stays that way until called again and
        /// takes effect on the next frame.
        /// </summary>
        public static void Key(Key key, bool down)
        {
            InControlHost.SetKey(key, down);
        }

        /// <summary>
        /// Holds the key down for exactly one frame, then releases it.
        /// </summary>
        public static void Press(Key key)
        {
            InControlHost.SetKey(key, true);
            EngineHost.RunFrame();
            InControlHost.SetKey(key, false);
        }

        /// <summary>
        /// Drives the control to 1 for one frame, then back to 0.
        /// </summary>
        public static void Press(InputControlType control)
        {
            InControlHost.SetControl(control, 1);
            EngineHost.RunFrame();
            InControlHost.SetControl(control, 0);
        }

        /// <summary>
        /// Checks the condition before each frame, for up to max frames, then once more at the end.
        /// If it is already true, no frame runs. With max = 200 there are up to 200 frames and 201
        /// checks.
        /// </summary>
        public static bool RunUntil(System.Func<bool> condition, int max = 200)
        {
            for (int i = 0; i < max; i++)
            {
                if (condition()) return true;
                EngineHost.RunFrame();
            }
            return condition();
        }
    }
}
