/*
 * Tests the title menu's SetUpGame component: its version and clover texts, Play leading through
 * the loading scene to the chosen level, Erase clearing saves and reloading the menu, and the
 * Controls button. Title builds the canvas inactive and assigns its texts before activating it, so
 * the component's startup sees them. Global is called before the title is built.
 */
using Altara.Persistence;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 2: the title menu's texts and its Play, Erase and Controls buttons.</summary>
    public class TitleTests : StartTest
    {
        private static SetUpGame Title(string sceneToLoad, bool withVersionText = true)
        {
            var title = Add<SetUpGame>("Title Canvas");
            title.sceneToLoad = sceneToLoad;
            if (withVersionText) title.versionText = Add<Text>("Version", title.transform);
            title.cloverCountText = Add<Text>("Clover Count", title.transform);
            title.gameObject.SetActive(true);
            return title;
        }

        [Fact]
        public void The_title_shows_version_and_clovers_and_Play_goes_through_the_loading_scene_to_the_level()
        {
            Global();
            var info = GameSettings.Instance.NewSceneSaveInfo();
            // One clover of scene entry 2 is marked as collected in the saved scene info, so the
            // counter should read 1/7.
            info[2].clovers[1] = true;
            Saves.Current.Set("sceneInfo", info);
            LoadingScreenController screen = null;
            // The loading screen exists only after its scene loads, so this handler captures it
            // for the Finish call below.
            SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "LoadingScene") screen = LoadingScreen(); };
            var title = Title("SecondScene");
            EngineHost.RunFrame();
            Assert.Equal("v1", title.versionText.text);
            Assert.Equal("1/7", title.cloverCountText.text);

            title.PlayButtonPressed();
            EngineHost.RunFrames(5);
            Assert.Equal("SecondScene", PlayerPrefs.GetString("CurrentLevelName"));
            Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
            Assert.Equal("Level 2", GetField<TMP_Text>(screen, "sceneTitleText").text);
            screen.Finish();
            EngineHost.RunFrames(2);
            Assert.Equal("SecondScene", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Erase_empties_every_save_and_reloads_the_title_and_Controls_opens_the_controls_scene()
        {
            Saves.Current.SetInt("coins", 9);
            Saves.Save();
            Saves.GetOrCreate("slot1").SetInt("coins", 2);
            Saves.Save("slot1");
            int titles = 0;
            SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "MainMenu") titles++; };
            SceneManager.LoadScene("MainMenu");
            Global();
            var title = Title("FirstScene");

            title.EraseData();
            EngineHost.RunFrame();
            // One MainMenu load comes from the explicit LoadScene, the other from EraseData
            // reloading the title.
            Assert.Equal(2, titles);
            Restart();
            // Restart and Load read the saves back from storage, so the zeros below show that
            // EraseData emptied both the default save and slot1.
            Saves.Load();
            Saves.Load("slot1");
            Assert.Equal(0, Saves.Current.GetInt("coins"));
            Assert.Equal(0, Saves.Get("slot1").GetInt("coins"));

            Global();
            Title("FirstScene").ControlsScene();
            EngineHost.RunFrame();
            Assert.Equal("Controls", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void A_title_without_its_version_text_logs_the_missing_reference_and_still_shows_the_clovers()
        {
            Global();
            var title = Title("FirstScene", withVersionText: false);
            EngineHost.RunFrame();
            // The missing version text is logged as an error without stopping startup, and the
            // clover text is still filled.
            Assert.Contains("[Error] Missing Ref", Log);
            Assert.Equal("0/7", title.cloverCountText.text);
        }
    }
}
