/*
 * Checks the options menu's round trip between the current save, its widgets and the global
 * controller, and how quality settings reach the engine and the water. The first test writes save
 * values and loads them into the widgets. It then changes the widgets, saves, restarts and reloads
 * the save to see what was stored. The second test applies quality through the menu and through
 * QualitySettingsView, then lets a Water_QualitySettings pick the entry for the current level.
 * Widgets are handed to the menu under its field names before the menu is activated.
 */
using System.Collections.Generic;
using Altara.Events;
using Altara.Persistence;
using Cinemachine;
using LostPolygon.DynamicWaterSystem;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 9: the options menu and the quality settings.</summary>
    public class OptionsTests : StartTest
    {
        [Fact]
        public void The_options_menu_shows_the_saved_options_and_saves_the_widgets_back_to_the_current_save()
        {
            var controller = Global();
            var menu = Add<LepOptionsMenuLoader>("Options");
            var widgets = new Dictionary<string, Selectable>();
            // Each toggle is kept under its field name so the test can set and read it later by
            // that name.
            foreach (string toggle in new[] { "invertCameraToggle", "vsyncToggle", "disableTouch", "movableStick", "centerStick", "activeCamera" })
            {
                SetField(menu, toggle, widgets[toggle] = Add<Toggle>(toggle, menu.transform));
            }
            var slider = Add<Slider>("Sensitivity", menu.transform);
            slider.maxValue = 10;
            SetField(menu, "cameraSensitivitySlider", slider);
            var quality = Add<TMP_Dropdown>("Quality", menu.transform);
            for (int i = 0; i < 5; i++) quality.options.Add(new TMP_Dropdown.OptionData("Level " + i));
            SetField(menu, "qualityDropdown", quality);
            var camera = Add<CinemachineFreeLook>("Modern Camera");
            SetField(menu, "modernCamera", camera);
            menu.gameObject.SetActive(true);
            // The save values are written after activation; LoadToUI below copies them into the
            // widgets.
            Saves.Current.SetInt("cameraSensitivity", 4);
            Saves.Current.SetBool("invertCamera", true);
            Saves.Current.SetInt("qualitySetting", 1);

            menu.LoadToUI();
            Assert.Equal(4f, slider.value);
            Assert.True(((Toggle)widgets["invertCameraToggle"]).isOn);
            Assert.Equal(1, quality.value);
            // The camera toggle reads on although no value was saved for it.
            Assert.True(((Toggle)widgets["activeCamera"]).isOn);

            slider.value = 7.6f;
            ((Toggle)widgets["activeCamera"]).isOn = false;
            ((Toggle)widgets["disableTouch"]).isOn = true;
            ((Toggle)widgets["centerStick"]).isOn = false;
            quality.value = 3;
            menu.Save();
            // 7.6 is saved as 7: the fraction is dropped, not rounded up to 8.
            Assert.Equal(7, controller.cameraSensitivity);
            Assert.True(camera.enabled);
            Assert.False(controller.centerStick);
            // Restart followed by Saves.Load reads the save back from storage, so the checks see
            // what Save wrote, and a new Global() takes centerStick from it.
            Restart();
            Saves.Load();
            Assert.Equal(7, Saves.Current.GetInt("cameraSensitivity"));
            Assert.Equal(3, Saves.Current.GetInt("qualitySetting"));
            // Each default passed here is the opposite of the expected value, so an absent key
            // would fail the check.
            Assert.False(Saves.Current.GetBool("activeCamera", true));
            Assert.False(Saves.Current.GetBool("useTouchControl", true));
            Assert.True(Saves.Current.GetBool("lockJoystick", false));
            Assert.False(Global().centerStick);
        }

        [Fact]
        public void Quality_is_applied_and_reported_and_the_water_follows_the_level()
        {
            var menu = Add<LepOptionsMenuLoader>("Options");
            var events = menu.gameObject.AddComponent<NamedEventHelper>();
            int changed = 0;
            var named = new NamedEventHelper.NamedEvent { name = "QualityChanged", Event = new UnityEngine.Events.UnityEvent() };
            named.Event.AddListener(() => changed++);
            SetField(events, "events", new[] { named });
            menu.gameObject.SetActive(true);
            // A fresh save's quality, 4, applies as saved.
            menu.SetQuality(4);
            Assert.Equal(4, QualitySettings.GetQualityLevel());
            // Applying quality raises the QualityChanged named event once.
            Assert.Equal(1, changed);

            var view = Add<QualitySettingsView>("Quality View");
            var heard = new List<string>();
            view.QualityLevel.AddListener(level => heard.Add("level " + level));
            view.VSyncEnabled.AddListener(on => heard.Add("vsync " + on));
            view.SetQualityLevel(2);
            view.SetVSyncEnabled(false);
            view.gameObject.SetActive(true);
            // The two calls made before activation are each heard once, in call order.
            Assert.Equal(new[] { "level 2", "vsync False" }, heard);
            view.SetVSyncEnabled(true);
            // Enabling vsync sets a vSyncCount of 1.
            Assert.Equal(1, QualitySettings.vSyncCount);

            var water = Add<Water_QualitySettings>("Water");
            var dynamicWater = water.gameObject.AddComponent<DynamicWater>();
            SetField(water, "water", dynamicWater);
            SetField(water, "qualitySettings", new[]
            {
                new Water_QualitySettings.WaterQuality { waterResolution = 32, damping = 0.5f },
                new Water_QualitySettings.WaterQuality { waterResolution = 64, damping = 0.3f },
                new Water_QualitySettings.WaterQuality { waterResolution = 128, damping = 0.1f },
            });
            water.gameObject.SetActive(true);
            // 128 and 0.1 are the entry at index 2, matching quality level 2 set through the view.
            Assert.Equal(128, dynamicWater.Quality);
            Assert.Equal(0.1f, dynamicWater.Damping);
        }
    }
}
