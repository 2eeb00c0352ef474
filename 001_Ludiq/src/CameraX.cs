using UnityEngine;

/// <summary>
/// Camera lookups that are cheap to repeat.
/// </summary>
public static class CameraX
{
    private static Camera cachedMain;

    /// <summary>
    /// Camera.main, looked up again only once the camera found before is gone or disabled.
    /// </summary>
    public static Camera main
    {
        get
        {
            if (cachedMain == null || !cachedMain.isActiveAndEnabled)
            {
                cachedMain = Camera.main;
            }
            return cachedMain;
        }
    }
}
