/*
 * Holds a static global time scale that starts at 1.
 */
using UnityEngine;

namespace NordeLix {
    public static class GlobalController {
        public static float timeScale = 1;
    }
}
