// Stand-in for the Unity engine API: input devices. Input reports what the host (or a test) sets
// with the setters below; nothing is pressed by default.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
    }

    public static class Input
    {
        static readonly List<Touch> touches = new List<Touch>();
        static readonly bool[] buttons = new bool[3];

        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetMouseButton(int button) { return buttons[button]; }

        // Host side: presses or releases a mouse button.
        public static void SetMouseButton(int button, bool down) { buttons[button] = down; }
        // Host side: the touches now on the screen.
        public static void SetTouches(params Touch[] now) { touches.Clear(); touches.AddRange(now); }
    }
}
