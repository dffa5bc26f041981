// Stand-in for the Unity engine API: colliders. Physics is plain: they hold their shape.
namespace UnityEngine
{
    public class Collider : Component { }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
    }
}
