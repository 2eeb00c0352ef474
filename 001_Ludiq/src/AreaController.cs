/*
 * When enabled, this optionally shows the area's title through the game controller singleton and
 * starts one stage music track. Each singleton is null-checked, so a missing controller just skips
 * that step.
 */
using NordeLix;
using UnityEngine;

public class AreaController : MonoBehaviour
{
    public bool showTitleOnEnable;
    public string areaTitle;
    public bool playPrimaryMusic;
    public bool playSecondaryMusic;

    private void OnEnable()
    {
        if (showTitleOnEnable && GameController.Instance != null)
        {
            GameController.Instance.ShowAreaTitle(areaTitle);
        }

        // Primary music wins if both flags are set.
        if (playPrimaryMusic)
        {
            if (MusicController.Instance != null)
                MusicController.Instance.PlayMainStageMusic();
        }
        else if (playSecondaryMusic)
        {
            if (MusicController.Instance != null)
                MusicController.Instance.PlaySecondaryStageMusic();
        }
    }
}
