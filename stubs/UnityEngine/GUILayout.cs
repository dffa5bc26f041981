// Stand-in for the Unity engine API: the immediate-mode GUI draws nothing and, as no input device
// reports anything, no button is ever pressed and a text field keeps its text.
namespace UnityEngine
{
    public static class GUILayout
    {
        public static string TextField(string text) { return text; }
        public static bool Button(string text) { return false; }
    }
}
