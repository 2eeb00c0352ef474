using UnityEngine;

/// <summary>
/// Camera lookups that are cheap to repeat.
/// </summary>
public static class CameraX
{
    private static Camera main_;

    /// <summary>
    /// Camera.main, looked up again only once the camera found before is gone or disabled.
    /// </summary>
    public static Camera main
    {
        get
        {
            if (main_ == null || !main_.isActiveAndEnabled)
            {
                main_ = Camera.main;
            }
            return main_;
        }
    }
}
