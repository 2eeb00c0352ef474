using System;
using System.Collections.Generic;
using System.IO;
using NordeLix.UI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace Game.Tests
{
    /// <summary>
    /// Base of the start and menu tests: the game's singletons start empty, the log is captured, and
    /// the first scene's global objects can be built as the scene holds them.
    /// </summary>
    public abstract class StartTest : PersistenceTest
    {
        private readonly TextWriter console = Console.Out;
        private readonly StringWriter log = new StringWriter();

        protected StartTest()
        {
            ResetSingletons();
            Console.SetOut(log);
        }

        public override void Dispose()
        {
            Console.SetOut(console);
            ResetSingletons();
            base.Dispose();
        }

        private static void ResetSingletons()
        {
            GameSettings.Instance = null;
            GlobalGameController.Instance = null;
            GlobalInputActions.Instance = null;
            UI_Controller.Instance = null;
            LoadingScreenCloverView.Instance = null;
            CinemachineCameraController.Instance = null;
        }

        /// <summary>What the game has logged so far.</summary>
        protected string Log => log.ToString();

        /// <summary>
        /// The first scene's global objects (settings with the version and scene list, game
        /// controller, input actions) and its PersistenceManager, run until the game controller is
        /// ready.
        /// </summary>
        protected static GlobalGameController Global()
        {
            var go = Inactive("[Global]");
            var settings = go.AddComponent<GameSettings>();
            SetField(settings, "versionInfo", new GameSettings.VersionInfo { versionNumber = 1 });
            SetField(settings, "hubScene", "Hub");
            SetField(settings, "mainMenuScene", "MainMenu");
            SetField(settings, "controlsScene", "Controls");
            SetField(settings, "sceneInfo", new List<GameSettings.SceneInfo>
            {
                new GameSettings.SceneInfo { sceneName = "Hub", numberOfClovers = 1 },
                new GameSettings.SceneInfo { sceneName = "FirstScene", sceneTitle = "Level 1", numberOfClovers = 3, cloverDescriptions = new[] { "Clover 1", "Clover 2", "Clover 3" } },
                new GameSettings.SceneInfo { sceneName = "SecondScene", sceneTitle = "Level 2", numberOfClovers = 3 },
            });
            var controller = go.AddComponent<GlobalGameController>();
            go.AddComponent<GlobalInputActions>();
            go.SetActive(true);
            new GameObject("[Persistence]").AddComponent<Altara.Persistence.PersistenceManager>();
            EngineHost.RunFrames(2);
            return controller;
        }

        /// <summary>The loading scene's LoadingScreenController with its texts; onLoaded is wired to OnLoaded.</summary>
        protected static LoadingScreenController LoadingScreen(UnityAction onLoaded = null)
        {
            var screen = Add<LoadingScreenController>("Loading Canvas");
            SetField(screen, "loadingText", Tmp("Progress", screen.transform));
            SetField(screen, "sceneTitleText", Tmp("Level Title", screen.transform));
            if (onLoaded != null) Wire(screen, "OnLoaded", onLoaded);
            screen.gameObject.SetActive(true);
            return screen;
        }

        protected static T Add<T>(string name, Transform parent = null) where T : Component
        {
            return (parent == null ? Inactive(name) : Child(name, parent.gameObject)).AddComponent<T>();
        }

        protected static TMP_Text Tmp(string name, Transform parent = null)
        {
            var text = Add<TextMeshProUGUI>(name, parent);
            text.gameObject.SetActive(true);
            return text;
        }

        /// <summary>Wires a scene listener to the serialized UnityEvent of that name.</summary>
        protected static void Wire(object target, string unityEvent, UnityAction call)
        {
            EngineHost.AddPersistentListener(GetField<UnityEvent>(target, unityEvent), call);
        }

        protected static void Wire<T>(object target, string unityEvent, UnityAction<T> call)
        {
            EngineHost.AddPersistentListener(GetField<UnityEvent<T>>(target, unityEvent), call);
        }
    }
}
