/*
 * Drives the game without the editor, one argument at a time, and returns 1 if any argument named
 * neither a menu button nor a key. Main hooks Build to sceneLoaded before loading the first scene,
 * so each scene, the first included, gets its objects as it loads. Each argument is tried first as
 * a button of the active menu and then as a held key; both paths advance time through Run. Run
 * also prints on-screen texts, and the shown map it shares with ShowTexts decides which texts are
 * new.
 */
using System;
using System.Collections.Generic;
using Altara.Persistence;
using Game.Tests;
using InControl;
using NordeLix.Platformer.Actor;
using NordeLix.UI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The game's start without Unity: plays the engine's part. It builds the objects the first scene
/// holds, with the fields the scene file sets, loads that scene, builds each later scene when
/// sceneLoaded names it, and runs frames. The arguments are the player's input, in order: a menu
/// button to press (Play, Controls, Erase), Confirm, or a key to hold (Jump, Attack, Crouch, Left,
/// Right, Up, Down, Pause). It prints what the game logs, the texts it shows and, in a level, what
/// the player sees of Lep after each input.
/// </summary>
public static class Program
{
    private const string FirstScene = "MainMenu";   // GameSettings.mainMenuScene
    private const string LoadingScene = "LoadingScene";   // GlobalGameController's loading scene

    /// <summary>
    /// True presses the input and false releases it. Confirm and Jump both map to Space, so a Jump
    /// held in a menu also confirms and Confirm in a level also jumps.
    /// </summary>
    private static readonly Dictionary<string, Action<bool>> Keys = new Dictionary<string, Action<bool>>
    {
        { "Confirm", down => InControlHost.SetKey(Key.Space, down) },
        { "Jump", down => InControlHost.SetKey(Key.Space, down) },
        { "Attack", down => InControlHost.SetMouse(Mouse.LeftButton, down) },
        { "Crouch", down => InControlHost.SetKey(Key.LeftControl, down) },
        { "Left", down => InControlHost.SetKey(Key.A, down) },
        { "Right", down => InControlHost.SetKey(Key.D, down) },
        { "Up", down => InControlHost.SetKey(Key.W, down) },
        { "Down", down => InControlHost.SetKey(Key.S, down) },
        { "Pause", down => InControlHost.SetKey(Key.Escape, down) },
    };

    /// <summary>
    /// Last text seen for each text object, kept across frames and scenes; entries are never
    /// removed.
    /// </summary>
    private static readonly Dictionary<UnityEngine.Object, string> shown = new Dictionary<UnityEngine.Object, string>();

    /// <summary>
    /// Build must be subscribed before LoadScene, or the first scene would load empty. The first
    /// half second lets the title menu settle before any input.
    /// </summary>
    public static int Main(string[] args)
    {
        SceneManager.sceneLoaded += (scene, mode) => Build(scene.name);
        SceneManager.LoadScene(FirstScene);
        Run(0.5f);
        int unknown = 0;
        foreach (string input in args)
        {
            Console.WriteLine("-- input: " + input);
            // Menu buttons come first, so an argument such as Play is pressed in the menu and
            // never treated as a key.
            if (!PressMenuButton(input) && !HoldKey(input))
            {
                Console.WriteLine("(no menu button or key named " + input + ")");
                unknown++;
            }
            // Lep is printed right after the input, before the one second of frames that follows
            // it.
            ShowLep();
            Run(1f);
        }
        return unknown == 0 ? 0 : 1;
    }

    #region Scenes

    private static void Build(string scene)
    {
        Console.WriteLine("== scene " + scene);
        GameSettings settings = GameSettings.Instance;
        // A null GameSettings.Instance also builds the title, since Title is what adds the
        // settings. Only scenes listed in sceneInfo, here just FirstScene, count as levels.
        if (settings == null || scene == settings.mainMenuScene) Title();
        else if (scene == LoadingScene) Loading();
        else if (scene == settings.controlsScene) Label<Text>(new GameObject("Controls"), "Controls", "Move: WASD   Jump: Space   Attack: left mouse   Crouch: Left Ctrl   Pause: Esc");
        else if (settings.GetSceneInfo(scene) != null) Level();
        else Console.WriteLine("(the game has no scene named " + scene + ")");
    }

    /// <summary>
    /// The title: global objects (the settings with the version and scene list), persistence, the
    /// title menu with its texts and buttons.
    /// </summary>
    private static void Title()
    {
        // Components get their fields while the object is inactive, and it is activated only after
        // every field is set.
        GameObject global = Inactive("[Global]");
        GameSettings settings = global.AddComponent<GameSettings>();
        SetField(settings, "versionInfo", new GameSettings.VersionInfo { versionNumber = 1 });
        SetField(settings, "mainMenuScene", FirstScene);
        SetField(settings, "controlsScene", "Controls");
        // The one listed level matches sceneToLoad below, so loading it reaches Level through
        // GetSceneInfo.
        SetField(settings, "sceneInfo", new List<GameSettings.SceneInfo>
        {
            new GameSettings.SceneInfo { sceneName = "FirstScene", sceneTitle = "Level 1", numberOfClovers = 1, cloverDescriptions = new[] { "Clover 1" } },
        });
        global.AddComponent<GlobalGameController>();
        global.AddComponent<GlobalInputActions>();
        global.SetActive(true);
        new GameObject("[Persistence]").AddComponent<PersistenceManager>();

        GameObject canvas = Inactive("Title Canvas");
        SetUpGame title = canvas.AddComponent<SetUpGame>();
        title.versionText = Label<Text>(canvas, "Version");
        title.cloverCountText = Label<Text>(canvas, "Clover Count");
        title.sceneToLoad = "FirstScene";

        GameObject menu = Child("Menu", canvas);
        UI_Panel panel = menu.AddComponent<UI_Panel>();
        // Each button's confirm calls the matching SetUpGame method.
        UI_Selectable play = MenuButton(menu, "Play", title.PlayButtonPressed);
        UI_Selectable controls = MenuButton(menu, "Controls", title.ControlsScene);
        UI_Selectable erase = MenuButton(menu, "Erase", title.EraseData);
        // The links form a ring, so Down from Erase wraps to Play; PressMenuButton relies on this
        // to reach any button.
        Link(play, controls);
        Link(controls, erase);
        Link(erase, play);
        SetField(panel, "selectables", new List<UI_Selectable> { play, controls, erase });

        GameObject events = Child("EventSystem", canvas);
        events.AddComponent<EventSystem>();
        UI_Controller ui = events.AddComponent<UI_Controller>();
        // Focus starts on this panel, so menu input reaches its buttons.
        SetField(ui, "focusedPanel", panel);
        SetField(events.AddComponent<UI_Input_LepActions>(), "controller", ui);
        canvas.SetActive(true);
    }

    /// <summary>The loading scene: progress, the level's title and clovers, Jump to go on once loaded.</summary>
    private static void Loading()
    {
        GameObject canvas = Inactive("Loading Canvas");
        canvas.AddComponent<EventSystem>();
        LoadingScreenController screen = canvas.AddComponent<LoadingScreenController>();
        SetField(screen, "loadingText", Label<TextMeshProUGUI>(canvas, "Progress"));
        SetField(screen, "sceneTitleText", Label<TextMeshProUGUI>(canvas, "Level Title"));
        // The prompt stays hidden until the screen's OnLoaded event shows it.
        TextMeshProUGUI prompt = Label<TextMeshProUGUI>(canvas, "Prompt", "Press Jump to play");
        prompt.gameObject.SetActive(false);
        EngineHost.AddPersistentListener(GetField<UnityEvent>(screen, "OnLoaded"), () => prompt.gameObject.SetActive(true));
        // OnJump calls Finish, so Jump or Confirm (both Space) ends the loading screen.
        EngineHost.AddPersistentListener(GetField<UnityEvent>(canvas.AddComponent<GlobalInput_UnityEvents>(), "OnJump"), screen.Finish);

        // The template each clover icon is made from; selecting an icon calls its
        // CloverImage.Select.
        GameObject icon = EngineHost.CreatePrefab("Clover Icon");
        icon.AddComponent<Image>();
        icon.AddComponent<Button>();
        var select = new EventTrigger.Entry { eventID = EventTriggerType.Select };
        EngineHost.AddPersistentListener(select.callback, icon.AddComponent<CloverImage>().Select);
        icon.AddComponent<EventTrigger>().triggers.Add(select);
        GameObject clovers = Child("Clovers", canvas);
        LoadingScreenCloverView view = clovers.AddComponent<LoadingScreenCloverView>();
        SetField(view, "cloverIconParent", clovers.transform);
        SetField(view, "cloverIconPrefab", icon);
        SetField(view, "descriptionText", Label<TextMeshProUGUI>(canvas, "Clover Description"));
        SetField(view, "audSource", clovers.AddComponent<AudioSource>());
        canvas.SetActive(true);
    }

    /// <summary>
    /// A level: the floor, the camera, the level's GameController and Lep standing on the floor, as
    /// the tests build them (input and options are the title's kept objects), persistence and the
    /// HUD's save-backed counters.
    /// </summary>
    private static void Level()
    {
        LepLevel.Create(new Vector3(0, 1.02f, 0), false);
        // Each level gets its own persistence object, as the title does.
        new GameObject("[Persistence]").AddComponent<PersistenceManager>();
        GameObject hud = Inactive("HUD");
        // Shows the saved value under the key coins, with the prefix in front.
        PersistentInt_TMP coins = hud.AddComponent<PersistentInt_TMP>();
        SetField(coins, "key", "coins");
        SetField(coins, "prefix", "Coins: ");
        SetField(coins, "textElement", Label<TextMeshProUGUI>(hud, "Coins"));
        TextMeshProUGUI cloverText = Label<TextMeshProUGUI>(hud, "Clovers");
        // The controller's string event rewrites the clover text each time it fires.
        EngineHost.AddPersistentListener(GetField<UnityEvent<string>>(hud.AddComponent<CloverCountController>(), "CountUpdateString"), s => cloverText.text = "Clovers: " + s);
        hud.SetActive(true);
    }

    #endregion
    #region Input

    /// <summary>Moves the menu's focus down to the button, then confirms it, as a player would.</summary>
    private static bool PressMenuButton(string name)
    {
        UI_Controller ui = UI_Controller.Instance;
        // Returns false when no active UI_Controller exists or no selectable has the name, so the
        // argument falls through to HoldKey.
        if (ui == null || !ui.isActiveAndEnabled || !Array.Exists(UnityEngine.Object.FindObjectsOfType<UI_Selectable>(), s => s.name == name))
        {
            return false;
        }
        // Taps Down until the named button has focus, at most 8 times; from Play, Erase takes two
        // taps. Confirm is tapped even if the cap is hit first.
        for (int i = 0; i < 8 && (ui.Focused == null || ui.Focused.name != name); i++)
        {
            Tap(Keys["Down"]);
        }
        Tap(Keys["Confirm"]);
        return true;
    }

    private static bool HoldKey(string name)
    {
        Action<bool> key;
        if (!Keys.TryGetValue(name, out key))
        {
            return false;
        }
        key(true);
        // Confirm is only tapped (0.04 s); every other key is held for half a second so movement
        // and jumps show.
        Run(name == "Confirm" ? 0.04f : 0.5f);
        key(false);
        return true;
    }

    /// <summary>
    /// 0.04 s pressed, then 0.3 s released, so the menu sees one press and settles.
    /// </summary>
    private static void Tap(Action<bool> key)
    {
        key(true);
        Run(0.04f);
        key(false);
        Run(0.3f);
    }

    #endregion
    #region Frames and texts

    private static void Run(float seconds)
    {
        // The frame count is seconds over the frame step, rounded up; the small 1e-4 keeps an
        // exact multiple from gaining a frame through float error. With a step of 0.02 s, 0.5 s
        // gives 25 frames.
        for (int i = (int)Math.Ceiling(seconds / EngineHost.FrameStep - 1e-4); i > 0; i--)
        {
            EngineHost.RunFrame();
            // Texts are checked after every frame, so changes inside a hold are printed as they
            // happen.
            ShowTexts();
        }
    }

    /// <summary>What the player sees of Lep, while a level holds him.</summary>
    private static void ShowLep()
    {
        GameController game = GameController.Instance;
        // Outside a level there is no GameController and nothing is printed.
        if (game == null) return;
        KinematicActor actor = game.Lep.GetComponent<CharacterMachine_Lep>().actor;
        Console.WriteLine("[Lep] position " + game.Lep.transform.position + ", grounded: " + (actor.IsGrounded ? "yes" : "no") + ", state: " + actor.currentState);
    }

    /// <summary>Prints each text on screen when it changes.</summary>
    private static void ShowTexts()
    {
        // Both UI Text and TextMeshPro texts are gathered, since the scenes use both.
        var texts = new List<KeyValuePair<UnityEngine.Object, string>>();
        foreach (Text t in UnityEngine.Object.FindObjectsOfType<Text>()) texts.Add(new KeyValuePair<UnityEngine.Object, string>(t, t.text));
        foreach (TMP_Text t in UnityEngine.Object.FindObjectsOfType<TMP_Text>()) texts.Add(new KeyValuePair<UnityEngine.Object, string>(t, t.text));
        foreach (var t in texts)
        {
            string before;
            // A text is printed when it is new or changed, but never when empty.
            if ((!shown.TryGetValue(t.Key, out before) || before != t.Value) && t.Value != "")
            {
                Console.WriteLine("[Text] " + t.Key.name + ": " + t.Value);
            }
            // The value is recorded even when empty, so a text that clears and later returns is
            // printed again.
            shown[t.Key] = t.Value;
        }
    }

    #endregion
    #region Scene building

    /// <summary>
    /// Only Text and TMP_Text components get the text; any other component is just added to the new
    /// child.
    /// </summary>
    private static T Label<T>(GameObject parent, string name, string text = "") where T : Component
    {
        T label = Child(name, parent).AddComponent<T>();
        if (label is Text) (label as Text).text = text;
        if (label is TMP_Text) (label as TMP_Text).text = text;
        return label;
    }

    private static UI_Selectable MenuButton(GameObject menu, string name, UnityAction onConfirm)
    {
        UI_Selectable button = Child(name, menu).AddComponent<UI_Selectable>();
        // The action runs on confirm, and each focus change prints the button's name.
        EngineHost.AddPersistentListener(GetField<UnityEvent>(button, "OnConfirm"), onConfirm);
        EngineHost.AddPersistentListener(GetField<UnityEvent>(button, "Focused"), () => Console.WriteLine("[Menu] > " + name));
        return button;
    }

    private static void Link(UI_Selectable up, UI_Selectable down)
    {
        // Links both ways, so Up from the lower button returns to the upper one.
        SetField(up, "downSelectable", down);
        SetField(down, "upSelectable", up);
    }

    #endregion
}
