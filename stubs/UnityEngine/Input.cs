// Stand-in for UnityEngine.Input and KeyCode (Unity engine): a device the host drives; "Down" compares with the state at the previous frame boundary.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds keys, named buttons and axes, and mouse buttons as the host sets them. NextFrame (called
    /// by the engine loop at the start of every frame) records the state at that boundary; GetXDown
    /// is true when a control is held now but was not held at the boundary before the current one,
    /// so a press made between two frames shows as Down for exactly the next frame. Axis and button
    /// names must be known (Unity's default input manager names, or any name the host has set), or
    /// the calls throw, as Unity does.
    /// </summary>
    public static class Input
    {
        private static readonly string[] DefaultNames =
        {
            "Horizontal", "Vertical", "Fire1", "Fire2", "Fire3", "Jump",
            "Mouse X", "Mouse Y", "Mouse ScrollWheel", "Submit", "Cancel"
        };

        private static readonly HashSet<string> knownNames = new HashSet<string>(DefaultNames);

        private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        private static readonly HashSet<string> buttons = new HashSet<string>();
        private static readonly HashSet<int> mouseButtons = new HashSet<int>();
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        private static HashSet<string> boundaryButtons = new HashSet<string>();
        private static HashSet<int> boundaryMouseButtons = new HashSet<int>();
        private static HashSet<string> previousButtons = new HashSet<string>();
        private static HashSet<int> previousMouseButtons = new HashSet<int>();

        private static Vector3 mousePositionValue = Vector3.zero;

        /// <summary>True while any key, mouse button or button is held.</summary>
        public static bool anyKey
        {
            get { return keys.Count > 0 || buttons.Count > 0 || mouseButtons.Count > 0; }
        }

        public static float GetAxis(string axisName)
        {
            CheckName(axisName, "Axis");
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        public static bool GetButtonDown(string buttonName)
        {
            CheckName(buttonName, "Button");
            return buttons.Contains(buttonName) && !previousButtons.Contains(buttonName);
        }

        public static bool GetMouseButton(int button)
        {
            return mouseButtons.Contains(button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return mouseButtons.Contains(button) && !previousMouseButtons.Contains(button);
        }

        /// <summary>Pixels, origin at the bottom left of the screen.</summary>
        public static Vector3 mousePosition
        {
            get { return mousePositionValue; }
        }

        private static void CheckName(string name, string kind)
        {
            if (name == null || !knownNames.Contains(name))
            {
                throw new ArgumentException("Input " + kind + " " + name + " is not setup.\n To change the input settings use: Edit -> Settings -> Input");
            }
        }

        #region Host controls

        internal static void SetKey(KeyCode key, bool down)
        {
            if (down) keys.Add(key); else keys.Remove(key);
        }

        /// <summary>Also makes the name known.</summary>
        internal static void SetButton(string name, bool down)
        {
            knownNames.Add(name);
            if (down) buttons.Add(name); else buttons.Remove(name);
        }

        /// <summary>Also makes the name known.</summary>
        internal static void SetAxis(string name, float value)
        {
            knownNames.Add(name);
            axes[name] = value;
        }

        internal static void SetMouseButton(int button, bool down)
        {
            if (down) mouseButtons.Add(button); else mouseButtons.Remove(button);
        }

        internal static void SetMousePosition(Vector3 position)
        {
            mousePositionValue = position;
        }

        /// <summary>Frame boundary: the state recorded at the last boundary becomes "previous".</summary>
        internal static void NextFrame()
        {
            previousButtons = boundaryButtons;
            previousMouseButtons = boundaryMouseButtons;
            boundaryButtons = new HashSet<string>(buttons);
            boundaryMouseButtons = new HashSet<int>(mouseButtons);
        }

        /// <summary>Releases everything and forgets host-set names and axes (fresh state for a test).</summary>
        internal static void Reset()
        {
            keys.Clear();
            buttons.Clear();
            mouseButtons.Clear();
            axes.Clear();
            knownNames.RemoveWhere(n => Array.IndexOf(DefaultNames, n) < 0);
            boundaryButtons = new HashSet<string>();
            boundaryMouseButtons = new HashSet<int>();
            previousButtons = new HashSet<string>();
            previousMouseButtons = new HashSet<int>();
            mousePositionValue = Vector3.zero;
        }

        #endregion
    }

    /// <summary>The keys a host presses (Unity's values); the game names none.</summary>
    public enum KeyCode
    {
        Return = 13
    }
}
