/*
 * Checks that SimpleLevelSelect sends a named level, or its default, through the loading scene by
 * setting the global controller's next scene, and that an empty name only logs an error. Each
 * select gets its default name before it is used, and a fresh select is made for the second call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 5: leaving a level for the hub, the main menu or a named level.</summary>
    public class LevelFlowTests : StartTest
    {
        [Fact]
        public void SimpleLevelSelect_loads_the_named_or_default_level_through_the_loading_scene_and_an_empty_name_loads_nothing()
        {
            Global();
            var select = Add<SimpleLevelSelect>("Level Select");
            SetField(select, "defaultName", GameSettings.Instance.hubScene);
            select.gameObject.SetActive(true);
            // Enabling the select leaves the cursor unlocked.
            Assert.Equal(CursorLockMode.None, Cursor.lockState);

            select.LoadScene("SecondScene");
            EngineHost.RunFrame();
            // One frame after the call, the loading scene is active, not the target; the target
            // waits in nextScene.
            Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
            Assert.Equal("SecondScene", GlobalGameController.Instance.nextScene);

            select = Add<SimpleLevelSelect>("Level Select");
            SetField(select, "defaultName", GameSettings.Instance.hubScene);
            // With no argument, the default, the hub scene, is used.
            select.LoadScene();
            EngineHost.RunFrame();
            Assert.Equal("Hub", GlobalGameController.Instance.nextScene);

            // The hub is loaded directly first, so the empty-name call can be seen leaving the
            // active scene unchanged.
            SceneManager.LoadScene(GameSettings.Instance.hubScene);
            select.LoadScene("");
            EngineHost.RunFrame();
            Assert.Contains("[Error] No Scene Name", Log);
            Assert.Equal("Hub", SceneManager.GetActiveScene().name);
        }
    }
}
