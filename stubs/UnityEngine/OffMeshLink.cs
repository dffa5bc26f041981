// Stand-in for the Unity engine API: a navigation link between two points. Navigation is plain:
// the link holds its ends and whether it is on.
namespace UnityEngine
{
    public sealed class OffMeshLink : Behaviour
    {
        public bool activated = true;
        public Transform endTransform;
    }
}
