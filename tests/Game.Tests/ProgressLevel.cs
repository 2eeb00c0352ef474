/*
 * Builds a level's progress objects in code and hands tests a reference to each part. Build loads
 * the scene and runs the optional scenery first. It then creates each object inactive, fills its
 * fields by name and links the parts to one another. Everything is activated only at the end, so
 * no component wakes before its references are set. Checkpoint triggers call CheckPoint.Trigger,
 * each checkpoint's OnSpawned removes the clover fade, and the persistence Loaded event calls the
 * checkpoint controller's Load. Pickup builds a collectable the same way, while Hearts and
 * LepLocked read back the HUD and the movement lock.
 */
using System.Collections.Generic;
using Altara.Persistence;
using Cinemachine;
using NordeLix.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>
    /// A level scene with its progress parts, as the scene file holds them: the Lep level, the
    /// game settings with the scene list, music, pause menu, the mask fade, the HUD's collectable
    /// counters and clover icons, the checkpoints with their warp menu, the level loader, the
    /// events helper, and the persistence manager whose Loaded event reloads the checkpoints.
    /// </summary>
    internal sealed class ProgressLevel
    {
        /// <summary>
        /// Loaded by Build; in the settings' scene list this name is the entry given three clovers,
        /// against one for the hub.
        /// </summary>
        public const string Scene = "Meadow";

        public LepLevel Level;
        public GameController Game;
        public CollectableController Collectables;
        public MusicController Music;
        public AudioSource MusicSource;
        public PauseMenu Pause;
        public MaskFade_Controller Mask;
        public Image MaskImage;
        public CheckPointController Checkpoints;
        public CheckpointMenuController Menu;
        public UI_Controller Ui;
        public GlobalGameController_EventsHelper Events;
        public AudioClip MainMusic, SecondaryMusic, TimerMusic;
        /// <summary>
        /// The checkpoints in the order of the positions passed to Build. The controller gets its
        /// own copy of this list, so adding to it later does not change the controller.
        /// </summary>
        public readonly List<CheckPoint> Points = new List<CheckPoint>();

        /// <summary>
        /// The scene with Lep at the origin and one checkpoint per position, the first current;
        /// scenery (pickups...) is placed before the level wakes.
        /// </summary>
        public static ProgressLevel Build(Vector3[] checkpoints, System.Action scenery = null)
        {
            // The scene is loaded before anything is built, and scenery runs straight after,
            // before any progress object exists or wakes.
            SceneManager.LoadScene(Scene);
            scenery?.Invoke();
            var p = new ProgressLevel();
            // Created inactive so GameSettings wakes only after its hub, menu and scene list
            // fields are filled.
            GameObject settingsObject = Inactive("GameSettings");
            GameSettings settings = settingsObject.AddComponent<GameSettings>();
            SetField(settings, "hubScene", "Hub");
            SetField(settings, "mainMenuScene", "Menu");
            SetField(settings, "sceneInfo", new List<GameSettings.SceneInfo>
            {
                new GameSettings.SceneInfo { sceneName = "Hub", numberOfClovers = 1 },
                new GameSettings.SceneInfo { sceneName = Scene, numberOfClovers = 3 },
            });
            // Activated before the level is built, so the settings are awake before any object
            // created below.
            settingsObject.SetActive(true);

            p.Level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            p.Game = p.Level.Game;
            // The parent of the GameController; the music and collectable objects are placed under
            // it.
            GameObject root = p.Game.transform.parent.gameObject;
            // Lep's death voice and the teleport sound of his dissolve.
            p.Level.Machine.Voice_deathSound = ScriptableObject.CreateInstance<RogoDigital.Lipsync.LipSyncData>();
            p.Level.Machine.Voice_deathSound.clip = EngineHost.CreateAudioClip("Ow", 1);
            p.Level.Machine.animControl.teleportParticles.gameObject.AddComponent<AudioSource>();

            GameObject music = Inactive("Music");
            music.transform.SetParent(root.transform);
            p.MusicSource = music.AddComponent<AudioSource>();
            p.Music = music.AddComponent<MusicController>();
            p.MainMusic = EngineHost.CreateAudioClip("Main", 60);
            p.SecondaryMusic = EngineHost.CreateAudioClip("Cave", 60);
            p.TimerMusic = EngineHost.CreateAudioClip("Hurry", 60);
            SetField(p.Music, "mainStageMusic", p.MainMusic);
            SetField(p.Music, "secondaryStageMusic", p.SecondaryMusic);
            SetField(p.Music, "timerMusic", p.TimerMusic);

            // The HUD canvas: mask, titles, timer, pause menu, level complete panel.
            GameObject hud = Inactive("HUD");
            // The HUD stays inactive until the activation loop at the end, so the pause menu, mask
            // and title references are all set first.
            p.Pause = hud.AddComponent<PauseMenu>();
            p.Pause.pauseMenuObject = Child("PausePanel", hud);
            p.Mask = hud.AddComponent<MaskFade_Controller>();
            p.MaskImage = Child("Mask", hud).AddComponent<Image>();
            SetField(p.Mask, "maskImage", p.MaskImage);
            SetField(p.Mask, "maskMaterial", EngineHost.CreateMaterial("Mask"));
            GameController game = p.Game;
            SetField(game, "maskFadeController", p.Mask);
            game.areaTextObject = Child("AreaTitle", hud);
            game.areaText = game.areaTextObject.AddComponent<Text>();
            game.areaTextAnimator = game.areaTextObject.AddComponent<Animator>();
            game.checkpointTextObject = Child("CheckpointTitle", hud);
            game.checkpointText = game.checkpointTextObject.AddComponent<Text>();
            game.checkpointTextAnimator = game.checkpointTextObject.AddComponent<Animator>();
            game.levelCompletePanel = Child("LevelComplete", hud);
            // The level complete panel starts hidden, like the timer below.
            game.levelCompletePanel.SetActive(false);
            GameObject timer = Child("Timer", hud);
            SetField(game, "timerText", timer.AddComponent<TextMeshProUGUI>());
            timer.SetActive(false);
            SetField(game, "risingHits", new[] { EngineHost.CreateAudioClip("Hit0", 0.5f), EngineHost.CreateAudioClip("Hit1", 0.5f) });
            // The heart row: the container's frame image, then one heart per health point.
            game.heartContainer.gameObject.AddComponent<Image>();
            game.fullHeartSprite = new Sprite { name = "Full" };
            game.emptyHeartSprite = new Sprite { name = "Empty" };
            // Three hearts, all showing the full sprite, so Hearts() reads "FFF" until the game
            // swaps a sprite.
            for (int i = 0; i < 3; i++)
            {
                GameObject heart = Child("Heart", game.heartContainer.gameObject);
                heart.AddComponent<Image>().sprite = game.fullHeartSprite;
                heart.AddComponent<Animator>();
            }
            game.transitionInSound = EngineHost.CreateAudioClip("In", 0.5f);
            // Tick and tock share one clip.
            game.tickSound = game.tockSound = EngineHost.CreateAudioClip("Tick", 0.1f);
            game.finishedLevelJingle = EngineHost.CreateAudioClip("Jingle", 3);

            // The collectable counters and clover icons.
            GameObject counters = Inactive("Collectables");
            counters.transform.SetParent(root.transform);
            counters.AddComponent<AudioSource>();
            CollectableController c = counters.AddComponent<CollectableController>();
            p.Collectables = c;
            SetField(c, "coinImageAnimator", counters.AddComponent<Animator>());
            SetField(c, "coinsText", Child("Coins", hud).AddComponent<TextMeshProUGUI>());
            SetField(c, "gemsText", Child("Gems", hud).AddComponent<TextMeshProUGUI>());
            SetField(c, "livesText", Child("Lives", hud).AddComponent<TextMeshProUGUI>());
            // All three counter animators are the same Animator.
            c.UI_CoinsAnimator = c.UI_GemsAnimator = c.UI_LivesAnimator = Child("Counters", hud).AddComponent<Animator>();
            c.cloverPanel = Child("CloverPanel", hud);
            c.cloverPanel.SetActive(false);
            c.cloverNameText = c.cloverPanel.AddComponent<Text>();
            c.cloverAnimator = c.cloverPanel.AddComponent<Animator>();
            c.cloverIconParent = Child("CloverIcons", hud).transform;
            c.cloverIconPrefab = EngineHost.CreatePrefab("CloverIcon");
            c.cloverIconPrefab.AddComponent<Image>();
            // One short clip serves for coins, gems, clovers and lives.
            c.coinSound = c.gemSound = c.gotCloverSound = c.lifeSound = EngineHost.CreateAudioClip("Ding", 0.2f);
            GameObject cloverCamera = Child("CloverCamera", counters);
            SetField(c, "CloverCamera", cloverCamera.AddComponent<CinemachineVirtualCamera>());
            // The clover camera is kept disabled, so it does not take the view until it is turned
            // on.
            cloverCamera.GetComponent<CinemachineVirtualCamera>().enabled = false;

            // The checkpoints, each a trigger volume wired to its Trigger, and the warp menu.
            GameObject menuObject = Inactive("CheckpointMenu");
            menuObject.AddComponent<EventSystem>();
            p.Ui = menuObject.AddComponent<UI_Controller>();
            var uiInput = menuObject.AddComponent<UI_Input_UnityLegacy>();
            // The input and the UI controller point at each other.
            SetField(uiInput, "controller", p.Ui);
            p.Ui.Input = uiInput;
            p.Menu = menuObject.AddComponent<CheckpointMenuController>();
            GameObject button = Child("WarpButton", menuObject);
            var selectable = button.AddComponent<UI_Selectable>();
            // A single warp button, hidden until the menu shows it; its OnConfirm calls
            // SelectCheckpoint.
            p.Menu.button = new CheckpointMenuController.CheckpointButton { obj = button, selectable = selectable, text = button.AddComponent<TextMeshProUGUI>() };
            button.SetActive(false);
            EngineHost.AddPersistentListener(GetField<UnityEngine.Events.UnityEvent>(selectable, "OnConfirm"), p.Menu.SelectCheckpoint);
            SetField(p.Menu, "pauseMenu", p.Pause);
            SetField(p.Menu, "uiController", p.Ui);
            game.checkpointMenuController = p.Menu;

            GameObject pointsObject = Inactive("Checkpoints");
            p.Checkpoints = pointsObject.AddComponent<CheckPointController>();
            // The menu and the checkpoint controller refer to each other.
            SetField(p.Menu, "controller", p.Checkpoints);
            SetField(p.Checkpoints, "menu", p.Menu);
            for (int i = 0; i < checkpoints.Length; i++)
            {
                GameObject point = Inactive("Checkpoint " + i);
                // The trigger is raised by 1 and scaled 2 high. A position of (0,0,0) therefore
                // gives a unit box centred at y 1 that spans y 0 to 2.
                point.transform.position = checkpoints[i] + new Vector3(0, 1, 0);
                point.transform.localScale = new Vector3(1, 2, 1);
                point.AddComponent<BoxCollider>().isTrigger = true;
                CheckPoint checkPoint = point.AddComponent<CheckPoint>();
                // Names run "Flag 0", "Flag 1", and so on, in position order.
                SetField(checkPoint, "checkpointName", "Flag " + i);
                SetField(checkPoint, "spawnOffset", new Vector3(0, 0.02f, 0));
                var volume = point.AddComponent<TriggerInteractable>();
                // Only objects tagged Player fire the volume's OnInteract, which calls Trigger.
                volume.requiredTag = "Player";
                EngineHost.AddPersistentListener(volume.OnInteract, checkPoint.Trigger);
                p.Points.Add(checkPoint);
            }
            SetField(p.Checkpoints, "sceneCheckpoints", new List<CheckPoint>(p.Points));
            // Build needs at least one position: with an empty array, Points[0] throws before
            // anything is activated.
            SetField(p.Checkpoints, "currentCheckpoint", p.Points[0]);

            GameObject loader = Inactive("LevelLoader");
            SetField(game, "inGamelevelLoad", loader.AddComponent<InGameLevelLoad>());
            p.Events = loader.AddComponent<GlobalGameController_EventsHelper>();
            foreach (CheckPoint point in p.Points)
            {
                // Back from the dark after a respawn.
                EngineHost.AddPersistentListener(GetField<UnityEngine.Events.UnityEvent>(point, "OnSpawned"), p.Events.RemoveCloverFade);
            }

            // The save is loaded as the level starts; its Loaded event reloads the checkpoints.
            GameObject persistence = Inactive("Persistence");
            persistence.AddComponent<PersistenceManager>();
            var persistenceEvents = persistence.AddComponent<Persistence_UnityEvents>();
            // Loading a save reloads the checkpoints through this listener.
            EngineHost.AddPersistentListener(persistenceEvents.Loaded, p.Checkpoints.Load);

            // Activated in this order after all wiring, then the checkpoints after their
            // controller, and two frames run so that every component has woken before Build
            // returns.
            foreach (GameObject go in new[] { music, hud, counters, menuObject, pointsObject, loader, persistence })
            {
                go.SetActive(true);
            }
            foreach (CheckPoint point in p.Points)
            {
                point.gameObject.SetActive(true);
            }
            EngineHost.RunFrames(2);
            return p;
        }

        /// <summary>
        /// A pickup as its prefab holds it: a trigger for the player that removes itself when taken
        /// (or, for a reusable one, hides itself).
        /// </summary>
        public static CollectableInteractable Pickup(CollectableController.CollectableType type, Vector3 position, int cloverNumber = 0, bool quick = false, bool reusable = false)
        {
            // Named after its type and left inactive until its fields and listener are set.
            GameObject go = Inactive(type.ToString());
            go.transform.position = position;
            go.AddComponent<BoxCollider>().isTrigger = true;
            CollectableInteractable pickup = go.AddComponent<CollectableInteractable>();
            pickup.type = type;
            pickup.requiredTag = "Player";
            pickup.cloverNumberLevel = cloverNumber;
            pickup.cloverName = "Clover " + cloverNumber;
            SetField(pickup, "quickClover", quick);
            // A reusable pickup only hides its object when taken; any other is destroyed through
            // its own Destroy.
            EngineHost.AddPersistentListener(pickup.OnInteract, reusable ? () => go.SetActive(false) : pickup.Destroy);
            go.SetActive(true);
            return pickup;
        }

        /// <summary>The heart row as shown: F full, E empty.</summary>
        public string Hearts()
        {
            // One letter per heart in child order. Two full hearts and one empty give "FFE"; any
            // sprite other than the full one counts as E.
            string row = "";
            foreach (Transform heart in Game.heartContainer)
            {
                row += heart.GetComponent<Image>().sprite == Game.fullHeartSprite ? "F" : "E";
            }
            return row;
        }

        /// <summary>Lep put down at a point, standing still.</summary>
        public void MoveLep(Vector3 position)
        {
            // Uses the same 1.02 height above the point that Build uses for Lep's start.
            Level.Put(position + new Vector3(0, 1.02f, 0));
        }

        /// <summary>
        /// True while the state machine's lockMovement field is set.
        /// </summary>
        public bool LepLocked => GetField<bool>(Level.Machine, "lockMovement");
    }
}
