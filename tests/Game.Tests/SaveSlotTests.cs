using Altara.Persistence;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Jobs 7 and 8: save slots, level panels and the save-backed counters.</summary>
    public class SaveSlotTests : StartTest
    {
        private static SaveFileViewController Slot(string slotName, out GameObject savedPanel, out TMP_Text cloverText)
        {
            var slot = Add<SaveFileViewController>(slotName);
            SetField(slot, "slotName", slotName);
            savedPanel = Child("Saved", slot.gameObject);
            // The saved panel is hidden at first, so showing it is down to the controller.
            savedPanel.SetActive(false);
            var newPanel = Child("New", slot.gameObject);
            SetField(slot, "newFilePanel", newPanel);
            SetField(slot, "savedFilePanel", savedPanel);
            SetField(slot, "cloverText", cloverText = Tmp("Clovers", slot.transform));
            SetField(slot, "coinText", Tmp("Coins", slot.transform));
            SetField(slot, "gemText", Tmp("Gems", slot.transform));
            return slot;
        }

        [Fact]
        public void A_new_slot_is_reset_and_made_current_and_once_chosen_shows_its_clovers_coins_and_gems()
        {
            Global();
            var slot = Slot("slot1", out GameObject savedPanel, out TMP_Text cloverText);
            slot.gameObject.SetActive(true);
            // Enabling a slot with no file makes a fresh save of that name current, holding info
            // for three scenes.
            Assert.Equal("slot1", Saves.Current.Name);
            Assert.Equal(3, Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo").Length);
            Assert.False(savedPanel.activeSelf);

            slot.LoadSave();
            var info = Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo");
            // Two clovers out of the seven across all scenes give "2/7".
            info[0].clovers[0] = info[1].clovers[2] = true;
            Saves.Current.Set("sceneInfo", info);
            Saves.Current.SetInt("coins", 42);
            Saves.Save();
            // The save is reloaded from disk, so the panels read what was saved.
            Restart();
            Global();
            slot = Slot("slot1", out savedPanel, out cloverText);
            slot.gameObject.SetActive(true);

            Assert.True(savedPanel.activeSelf);
            Assert.Equal("2/7", cloverText.text);
            Assert.Equal("42", GetField<TMP_Text>(slot, "coinText").text);

            // A save marked VERSION 0.05 is wiped on the next enable and stamped 1.
            Saves.Current.SetFloat("VERSION", 0.05f);
            Saves.Save();
            slot.gameObject.SetActive(false);
            slot.gameObject.SetActive(true);
            Assert.Equal(0, Saves.Current.GetInt("coins"));
            Assert.Equal(1f, Saves.Current.GetFloat("VERSION"));
        }

        [Fact]
        public void Level_panels_and_counters_show_the_current_save()
        {
            Global();
            var info = GameSettings.Instance.NewSceneSaveInfo();
            // Collected, missing, collected: white, black, white icons.
            info[1].clovers = new[] { true, false, true };
            Saves.Current.Set("sceneInfo", info);
            Saves.Current.SetInt("gems", 7);
            Saves.Current.Set("letters", new[] { true, true, false });
            GameObject icon = EngineHost.CreatePrefab("Clover Icon");
            icon.AddComponent<Image>();

            var panel = Add<LevelPanelController>("Level Panel");
            SetField(panel, "level", "FirstScene");
            SetField(panel, "layoutParent", panel.transform);
            SetField(panel, "cloverIconPrefab", icon);
            // A copy pointed at an unknown scene logs the error and builds no icons.
            var missing = Object.Instantiate(panel.gameObject).GetComponent<LevelPanelController>();
            SetField(missing, "level", "NoSuchScene");
            var counter = Add<CloverCountController>("Clover Count");
            int count = 0;
            string countText = null;
            Wire<int>(counter, "CountUpdate", n => count = n);
            Wire<string>(counter, "CountUpdateString", s => countText = s);
            var gems = Add<PersistentInt_TMP>("Gems");
            SetField(gems, "key", "gems");
            // D3 pads 7 to "007"; with the prefix it reads "x007".
            SetField(gems, "format", "D3");
            SetField(gems, "prefix", "x");
            SetField(gems, "textElement", Tmp("Gems Text", gems.transform));
            var letters = Add<PersistentBoolArray_TMP>("Letters");
            SetField(letters, "key", "letters");
            SetField(letters, "inBetweenString", "/");
            SetField(letters, "textElement", Tmp("Letters Text", letters.transform));
            foreach (var b in new Behaviour[] { panel, missing, counter, gems, letters }) b.gameObject.SetActive(true);
            // Two frames let the components' start-up fill the texts.
            EngineHost.RunFrames(2);

            var colors = new Color[panel.transform.childCount];
            for (int i = 0; i < colors.Length; i++) colors[i] = panel.transform.GetChild(i).GetComponent<Image>().color;
            Assert.Equal(new[] { Color.white, Color.black, Color.white }, colors);
            Assert.Contains("[Error] No Level Clovers Loaded", Log);
            Assert.Equal(0, missing.transform.childCount);
            // These are the second scene's two collected clovers.
            Assert.Equal(2, count);
            Assert.Equal("2", countText);
            Assert.Equal("x007", GetField<TMP_Text>(gems, "textElement").text);
            Assert.Equal("2/3", GetField<TMP_Text>(letters, "textElement").text);
        }
    }
}
