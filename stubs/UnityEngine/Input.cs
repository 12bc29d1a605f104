// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>
        /// Host side, for the coming frame: the keys ("escape", "f"), buttons ("Fire1") and mouse
        /// buttons ("mouse 0") held, the axes, the touches, and the point where the pointer is
        /// held (null when it is not).
        /// </summary>
        public static readonly HashSet<string> held = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static readonly List<Touch> touches = new List<Touch>();
        public static Vector2? pointer;
        static HashSet<string> heldBefore = new HashSet<string>();

        public static int touchCount { get { return touches.Count; } }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key.ToString().ToLower());
        }

        public static bool GetKeyDown(string name)
        {
            return held.Contains(name) && !heldBefore.Contains(name);
        }

        public static bool GetKeyUp(string name)
        {
            return !held.Contains(name) && heldBefore.Contains(name);
        }

        public static bool GetButtonDown(string name)
        {
            return GetKeyDown(name);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return GetKeyDown("mouse " + button);
        }

        public static float GetAxis(string name)
        {
            return axes.TryGetValue(name, out float value) ? value : 0;
        }

        internal static void EndFrame()
        {
            heldBefore = new HashSet<string>(held);
        }
    }
}
