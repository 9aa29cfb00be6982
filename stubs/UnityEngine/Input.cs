// Stand-in for UnityEngine's Input (engine not available): no real devices; the pointer position, buttons,
// keys and touches are state the host (or the UI kit stand-in) sets for the current frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<int> held = new HashSet<int>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }
        public static bool multiTouchEnabled { get; set; }
        public static bool anyKey { get { return held.Count > 0 || keys.Count > 0; } }
        public static bool anyKeyDown { get { return false; } }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return default(Touch); }
        public static bool touchSupported { get { return false; } }
        public static string inputString { get { return ""; } }
        public static Vector3 acceleration { get { return Vector3.zero; } }

        public static bool GetMouseButton(int button) { return held.Contains(button); }
        /// <summary>
        /// Press and release transitions are never reported here: GetMouseButtonDown and Up,
        /// GetKeyDown and Up and anyKeyDown always give false, while Unity gives true in the frame
        /// a button or key changes.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static void SetMouseButton(int button, bool down) { if (down) held.Add(button); else held.Remove(button); }
        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
        /// <summary>
        /// Any axis name gives 0 here; Unity reads the configured axis and throws for a name that
        /// is not set up.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }
        public static float GetAxisRaw(string axisName) { return 0f; }
        public static bool GetButton(string buttonName) { return false; }
        public static bool GetButtonDown(string buttonName) { return false; }
        public static bool GetButtonUp(string buttonName) { return false; }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
        public int tapCount { get; set; }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Delete = 127,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Home = 278, End = 279,
        PageUp = 280, PageDown = 281, KeypadEnter = 271, LeftShift = 304, RightShift = 303,
        LeftControl = 306, RightControl = 305, Menu = 319, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }
}
