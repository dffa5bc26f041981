// Stand-in for the Unity engine API: physics is plain (nothing collides); only the types the scripts name.
namespace UnityEngine
{
    public struct RaycastHit { }
}
