/*
 * Exercises the loading scene between levels, the LoadLevelController that opens a stored level,
 * and the clover browser shown while loading. Tests hook SceneManager.sceneLoaded to build the
 * screen's components when the loading scene arrives, then step frames and check texts, events and
 * the active scene. The loading screen reports OnLoaded, but the target becomes active only after
 * Finish. Clover states come from PlayerPrefs for LoadLevelController and from the current save's
 * scene info for the browser, shown white for collected and black for not. The helpers build the
 * loader and the browser inactive, set their fields, then activate them.
 */
using Altara.Persistence;
using InControl;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 4: the loading scene to a level, LoadLevelController's path, and the clover browser.</summary>
    public class LoadingScreenTests : StartTest
    {
        [Fact]
        public void The_loading_screen_shows_progress_fires_OnLoaded_once_and_activates_the_level_only_after_Finish()
        {
            Global();
            int loaded = 0;
            LoadingScreenController screen = null;
            // The screen is built in the handler, so it exists only once the loading scene has
            // loaded; screen stays null until then.
            SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "LoadingScene") screen = LoadingScreen(() => loaded++); };
            // Both time scales start at 0 so the test can see the load put them back to 1.
            Time.timeScale = 0;
            NordeLix.GlobalController.timeScale = 0;

            GlobalGameController.Instance.LoadScene("FirstScene");
            EngineHost.RunFrames(2);
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(1f, NordeLix.GlobalController.timeScale);
            Assert.Equal("Level 1", GetField<TMP_Text>(screen, "sceneTitleText").text);
            // Two frames in, the title names the target level and progress still reads 00%.
            Assert.Equal("Loading progress: 00%", GetField<TMP_Text>(screen, "loadingText").text);

            EngineHost.RunFrames(10);
            Assert.Equal(1, loaded);
            // Once the load is done, the progress text is cleared and OnLoaded has fired exactly
            // once, yet the loading scene is still active.
            Assert.Equal("", GetField<TMP_Text>(screen, "loadingText").text);
            Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);

            screen.Finish();
            EngineHost.RunFrames(2);
            Assert.Equal("FirstScene", SceneManager.GetActiveScene().name);
            // Finish activates the target without firing OnLoaded again.
            Assert.Equal(1, loaded);
        }

        [Fact]
        public void An_empty_next_scene_logs_the_mistake_and_the_loading_screen_stays()
        {
            Global();
            int loaded = 0;
            // Finish is called as soon as the screen exists, so any load that had started would go
            // through.
            SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "LoadingScene") LoadingScreen(() => loaded++).Finish(); };

            GlobalGameController.Instance.LoadScene("");
            EngineHost.RunFrames(10);

            Assert.Contains("[Error] No Scene Name", Log);
            Assert.Equal(0, loaded);
            Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void LoadLevelController_shows_the_stored_level_and_its_clovers_then_loads_it_and_falls_back_to_FirstScene()
        {
            Global();
            GameObject icon = EngineHost.CreatePrefab("Clover Icon");
            icon.AddComponent<Image>().color = Color.black;
            PlayerPrefs.SetString("CurrentLevelName", "SecondScene");
            // The stored string gives one character per clover; "101" marks the first and third as
            // collected.
            PlayerPrefs.SetString("SecondScene", "101");

            var loader = Loader(icon);
            EngineHost.RunFrame();
            Assert.Equal("Level 2", loader.levelText.text);
            // "101" maps to white, black, white: collected icons turn white, while the prefab's
            // black stays for the others.
            Assert.Equal(new[] { Color.white, Color.black, Color.white }, IconColors(loader.cloverLayout));
            // After about a second the loader opens SecondScene itself, and the active scene is
            // the level rather than the loading scene.
            EngineHost.RunSeconds(1.1f);
            Assert.Equal("SecondScene", SceneManager.GetActiveScene().name);

            // With no stored prefs, the loader falls back to FirstScene and shows all three
            // clovers black.
            PlayerPrefs.DeleteAll();
            loader = Loader(icon);
            EngineHost.RunFrame();
            Assert.Equal("Level 1", loader.levelText.text);
            Assert.Equal(new[] { Color.black, Color.black, Color.black }, IconColors(loader.cloverLayout));
        }

        /// <summary>
        /// Adds the level text and an empty layout child, points the loader at the icon prefab, and
        /// activates it last so its start-up sees the fields.
        /// </summary>
        private static LoadLevelController Loader(GameObject icon)
        {
            var loader = Add<LoadLevelController>("Loader");
            loader.levelText = Add<Text>("Level", loader.transform);
            loader.cloverLayout = Child("Layout", loader.gameObject).transform;
            loader.cloverIconPrefab = icon;
            loader.gameObject.SetActive(true);
            return loader;
        }

        /// <summary>
        /// Reads the Image colour of each child in child order.
        /// </summary>
        private static Color[] IconColors(Transform layout)
        {
            var colors = new Color[layout.childCount];
            for (int i = 0; i < colors.Length; i++) colors[i] = layout.GetChild(i).GetComponent<Image>().color;
            return colors;
        }

        [Fact]
        public void The_clover_browser_shows_the_level_clovers_and_Left_and_Right_cycle_their_descriptions()
        {
            Global();
            var info = GameSettings.Instance.NewSceneSaveInfo();
            info[1].clovers = new[] { true, false, true };
            Saves.Current.Set("sceneInfo", info);
            // nextScene picks which level's clovers the browser shows; here that is entry 1 of the
            // scene info, true, false, true.
            GlobalGameController.Instance.nextScene = "FirstScene";

            var description = Tmp("Description");
            var view = CloverView(description);
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(new[] { Color.white, Color.black, Color.white }, IconColors(view.transform));
            // The first clover's description shows after 0.2 s without any input.
            Assert.Equal("Clover 1", description.text);
            Tap(Key.D);
            Assert.Equal("Clover 2", description.text);
            Tap(Key.A);
            // From Clover 2, two A presses go to Clover 1 and then wrap round to Clover 3, the
            // last.
            Tap(Key.A);
            Assert.Equal("Clover 3", description.text);
        }

        [Fact]
        public void The_loading_screen_to_a_scene_without_clovers_logs_its_Loading_Error_and_still_loads_it()
        {
            Global();
            LoadingScreenController screen = null;
            // The browser is built in the same handler as the screen, so it looks up the MainMenu
            // target, which has no clovers.
            SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "LoadingScene") { screen = LoadingScreen(); CloverView(Tmp("Description")); } };

            GlobalGameController.Instance.LoadScene("MainMenu");
            EngineHost.RunFrames(10);
            Assert.Contains("[Error] Loading Error", Log);
            // The error does not stop the load; Finish still activates MainMenu.
            screen.Finish();
            EngineHost.RunFrames(2);
            Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
        }

        /// <summary>The loading scene's clover browser: its icon prefab selects the clover it stands for.</summary>
        private static LoadingScreenCloverView CloverView(TMP_Text description)
        {
            GameObject icon = EngineHost.CreatePrefab("Clover Icon");
            icon.AddComponent<Image>();
            icon.AddComponent<Button>();
            // The Select entry's callback holds CloverImage.Select as a persistent listener, so a
            // selection landing on an icon runs it.
            var select = new EventTrigger.Entry { eventID = EventTriggerType.Select };
            EngineHost.AddPersistentListener(select.callback, icon.AddComponent<CloverImage>().Select);
            icon.AddComponent<EventTrigger>().triggers.Add(select);
            var view = Add<LoadingScreenCloverView>("Clovers");
            // An EventSystem is added on the view's object so there is one to carry the icons'
            // selection.
            view.gameObject.AddComponent<EventSystem>();
            SetField(view, "cloverIconParent", view.transform);
            SetField(view, "cloverIconPrefab", icon);
            SetField(view, "descriptionText", description);
            SetField(view, "audSource", view.gameObject.AddComponent<AudioSource>());
            // The fields are set while inactive, so they are in place when the view starts.
            view.gameObject.SetActive(true);
            return view;
        }
    }
}
