using UnityEngine;

/// <summary>
/// Game-wide display settings on the level's GameController object, which publishes it as
/// Instance: whether the HUD counters hide themselves after showing a change.
/// </summary>
public class GlobalGameSettings : MonoBehaviour
{
    public static GlobalGameSettings Instance;

    public bool autoHideHUD;
}
