// Stand-in for the Unity engine API: colliders. Physics is plain; a box collider holds its size and
// centre (local units), which the UI stand-in's touch test reads.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }
}
