// Stand-in for the Unity editor API (namespace UnityEditor): the editor tool BMFontCreator imports it
// and calls none of it, so it only holds the namespace.
namespace UnityEditor
{
    internal static class Editor { }
}
