using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Vector2 values usable as field initialisers and defaults.
    /// </summary>
    public static class Vector2X
    {
        public static readonly Vector2 one = new Vector2(1f, 1f);
    }
}
