/*
 * Shows one icon per clover of a given level, white when collected and black when not. The icons
 * are rebuilt each time the panel is enabled, once save data is available.
 */
using System.Collections;
using UnityEngine;

public class LevelPanelController : MonoBehaviour
{
    [SerializeField]
    private string level;
    [SerializeField]
    private Transform layoutParent;
    [SerializeField]
    private GameObject cloverIconPrefab;

    private Transform[] cloverIcons;
    private bool[] levelClovers;

    private void OnEnable()
    {
        StartCoroutine(InitializeCloversRoutine());
    }

    private IEnumerator InitializeCloversRoutine()
    {
        while(!Altara.Persistence.PersistenceService.IsReady || Altara.Persistence.Saves.Current == null)
        {
            yield return null;
        }
        // One more frame passes after the save becomes ready before the clovers are read.
        yield return null;

        levelClovers = GameSettings.Instance.GetCloversFromScene(level);

        SetCloversOnScreen();
    }

    private void SetCloversOnScreen()
    {
        // Old icons are destroyed first so that repeated enables do not stack duplicates; Unity
        // removes them at the end of the frame.
        foreach(Transform t in layoutParent)
        {
            Destroy(t.gameObject);
        }

        if(levelClovers == null)
        {
            // With no clover data, the panel is left empty.
            Debug.LogError("No Level Clovers Loaded");
            return;
        }

        cloverIcons = new Transform[levelClovers.Length];
        for (int i = 0; i < levelClovers.Length; i++)
        {
            cloverIcons[i] = Instantiate(cloverIconPrefab, layoutParent).transform;

            if (HasClover(i))
            {
                cloverIcons[i].GetComponent<UnityEngine.UI.Image>().color = Color.white;
            }
            else
            {
                cloverIcons[i].GetComponent<UnityEngine.UI.Image>().color = Color.black;
            }
        }
    }

    bool HasClover(int i)
    {
        return levelClovers[i];
    }

}
