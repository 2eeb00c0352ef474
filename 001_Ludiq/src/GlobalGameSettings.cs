using UnityEngine;

/// <summary>
/// Game-wide display settings of a level; GameController makes the one on its GameObject the
/// instance the HUD reads.
/// </summary>
public class GlobalGameSettings : MonoBehaviour
{
    public static GlobalGameSettings Instance;

    /// <summary>
    /// When set, the HUD counters stay hidden until something changes them.
    /// </summary>
    public bool autoHideHUD;
}
