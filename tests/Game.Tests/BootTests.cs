/*
 * Tests the global controller's start-up against the save system: it stays unregistered until a
 * PersistenceManager exists, then becomes GlobalGameController.Instance, reads options from the
 * current save and outlives a scene load. With a later controller, the first stays Instance, its
 * options are refreshed from the save and the later one is destroyed. SaveOptions and LoadOptions
 * round-trip the options through save keys and switch the rig's modern camera, and DeleteSave
 * restores defaults.
 */
using Altara.Persistence;
using Cinemachine;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 1: the boot — persistence ready, a current save, the options loaded and kept across scenes.</summary>
    public class BootTests : StartTest
    {
        [Fact]
        public void The_controller_waits_for_persistence_then_loads_the_saved_options_and_survives_scene_loads()
        {
            Saves.Current.SetBool("invertCamera", true);
            Saves.Current.SetInt("cameraSensitivity", 5);
            Saves.Save();
            // The values are saved before Restart, so the new controller can get them only by
            // loading the save.
            Restart();
            var controller = Add<GlobalGameController>("[Global]");
            controller.gameObject.SetActive(true);
            EngineHost.RunFrames(3);
            // After three frames with no PersistenceManager, the controller has not registered
            // itself yet.
            Assert.Null(GlobalGameController.Instance);

            new GameObject("[Persistence]").AddComponent<PersistenceManager>();
            EngineHost.RunFrames(2);

            Assert.Same(controller, GlobalGameController.Instance);
            Assert.Equal(Saves.AutoSave, Saves.Current.Name);
            Assert.True(controller.invertCamera);
            Assert.Equal(5, controller.cameraSensitivity);
            // qualitySetting was never stored, so 4 is its default, the same value DeleteSave
            // restores below.
            Assert.Equal(4, controller.qualitySetting);
            SceneManager.LoadScene("Hub");
            EngineHost.RunFrame();
            // A destroyed UnityEngine.Object compares equal to null with ==, so this shows the
            // scene load kept the controller.
            Assert.True(controller != null);
            Assert.Same(controller, GlobalGameController.Instance);
        }

        [Fact]
        public void A_second_controller_refreshes_the_first_one_options_and_removes_itself()
        {
            var first = Global();
            // This is written after the first controller loaded, so first.vSync turns true only
            // through a later reload.
            Saves.Current.SetBool("vsync", true);

            var second = Add<GlobalGameController>("[Global] (scene reloaded)");
            second.gameObject.SetActive(true);
            EngineHost.RunFrames(2);

            Assert.Same(first, GlobalGameController.Instance);
            Assert.True(first.vSync);
            Assert.True(second == null);
        }

        [Fact]
        public void Options_are_saved_under_their_keys_applied_to_the_modern_camera_and_reset_by_DeleteSave()
        {
            var controller = Global();
            var rig = Add<CinemachineCameraController>("Camera Rig");
            rig.modernCamera = rig.gameObject.AddComponent<CinemachineFreeLook>();
            rig.gameObject.SetActive(true);
            controller.disableTouch = true;
            controller.movableStick = false;
            controller.activeCamera = false;
            controller.qualitySetting = 1;
            controller.SaveOptions();
            Restart();

            controller = Global();
            rig = Add<CinemachineCameraController>("Camera Rig");
            rig.modernCamera = rig.gameObject.AddComponent<CinemachineFreeLook>();
            // The camera starts disabled so that the assert below shows LoadOptions enabled it.
            rig.modernCamera.enabled = false;
            rig.gameObject.SetActive(true);
            controller.LoadOptions();

            // Because the fallback is true, these pass only if the keys were stored as false.
            Assert.False(Saves.Current.GetBool("useTouchControl", true));
            Assert.False(Saves.Current.GetBool("lockJoystick", true));
            Assert.True(controller.disableTouch);
            Assert.False(controller.movableStick);
            Assert.Equal(1, controller.qualitySetting);
            Assert.True(rig.modernCamera.enabled);

            controller.DeleteSave();
            Assert.Equal(4, controller.qualitySetting);
            Assert.Equal(2, controller.cameraSensitivity);
            Assert.False(controller.disableTouch);
            Assert.True(controller.activeCamera);
        }
    }
}
