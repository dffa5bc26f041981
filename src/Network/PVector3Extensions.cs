using UnityEngine;

namespace Network
{
    // Vectors to and from their form in the messages.
    public static class PVector3Extensions
    {
        public static protocol.PVector3 ToPVector3(this Vector3 v)
        {
            return new protocol.PVector3 { x = v.x, y = v.y, z = v.z };
        }

        public static Vector3 ToVector3(this protocol.PVector3 v)
        {
            return new Vector3(v.x, v.y, v.z);
        }
    }
}
