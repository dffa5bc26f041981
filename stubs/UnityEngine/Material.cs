// Stand-in for the Unity engine API: materials. Nothing is drawn; a material is a placeholder.
namespace UnityEngine
{
    public class Material : Object { }
}
