/*
 * Shows one save slot on the file-select screen, or prepares a fresh one. On enable it resolves
 * the slot, makes it current, and checks whether it holds an active file from the current game
 * version. If it does, the saved-file panel shows clover, coin and gem totals. If not, the slot is
 * reset to zeroed counters and empty per-scene records and saved. LoadSave then marks the slot
 * active.
 */
using UnityEngine;
using UnityEngine.UI;

using Altara.Persistence;

using TMPro;

public class SaveFileViewController : MonoBehaviour
{
    [SerializeField]
    private string slotName;
    private IPersistenceModel slot;

    [SerializeField]
    private GameObject newFilePanel;
    [SerializeField]
    private GameObject savedFilePanel;

    [SerializeField]
    private TMP_Text cloverText;
    [SerializeField]
    private TMP_Text coinText;
    [SerializeField]
    private TMP_Text gemText;

    private void OnEnable()
    {
        // An empty slot name means the slot that is already current is used, with no load.
        if (slotName != "")
        {
            slot = Saves.GetOrCreate(slotName);
            Saves.Load(slot);
            Saves.Current = slot;
        }
        else
        {
            slot = Saves.Current;
        }

        // In both branches above, slot and Saves.Current are the same object, so the version read
        // matches the slot's own.
        if (slot.GetBool("ActiveFile", false) && Saves.Current.GetFloat("VERSION", 0) == GameSettings.Instance.versionInfo.versionNumber)
        {
            if(newFilePanel != null)
                newFilePanel.SetActive(false);

            if(savedFilePanel != null)
                savedFilePanel?.SetActive(true);

            GameSettings.SceneSaveInfo[] sceneInfo = slot.Get<GameSettings.SceneSaveInfo[]>("sceneInfo", GameSettings.Instance.NewSceneSaveInfo());

            int cloverCount = 0;

            // Clovers are counted across every scene record, so 2 of 3 in one scene plus 1 of 2 in
            // another shows 3.
            foreach (GameSettings.SceneSaveInfo info in sceneInfo)
            {
                foreach (bool b in info.clovers)
                {
                    if (b)
                        cloverCount++;
                }
            }

            cloverText.text = cloverCount + "/" + GameSettings.Instance.GetTotalCloverCount(false);
            coinText.text = slot.GetInt("coins", 0).ToString();
            gemText.text = slot.GetInt("gems", 0).ToString();
        }
        else
        {
            // A slot with no active file, or one from another game version, is reset.
            slot.SetFloat("TimePlayed", 0);
            slot.SetInt("coins", 0);
            slot.SetInt("gems", 0);

            slot.SetFloat("VERSION", GameSettings.Instance.versionInfo.versionNumber);

            GameSettings.SceneSaveInfo[] sceneInfo = GameSettings.Instance.NewSceneSaveInfo();

            // Fills each scene record with its name and a clover array sized from the settings,
            // all false.
            for (int i = 0; i < GameSettings.Instance.sceneInfo.Count; i++)
            {
                sceneInfo[i].name = GameSettings.Instance.sceneInfo[i].sceneName;
                sceneInfo[i].clovers = new bool[GameSettings.Instance.sceneInfo[i].numberOfClovers];
                sceneInfo[i].completed = false;
            }

            slot.Set<GameSettings.SceneSaveInfo[]>("sceneInfo", sceneInfo);

            Saves.Save();
        }
    }

    /// <summary>
    /// Called when the player picks this slot, so the next OnEnable sees an active file for this
    /// version.
    /// </summary>
    public void LoadSave()
    {
        Saves.Current = slot;
        Saves.Current.SetFloat("VERSION", GameSettings.Instance.versionInfo.versionNumber);
        Saves.Current.SetBool("ActiveFile", true);
        Saves.Current.Save(null);
    }
}
