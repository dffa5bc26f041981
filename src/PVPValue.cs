/*
 * Declares a private nested container pairing role lookups with per-key joystick vectors.
 */
using System.Collections.Generic;
using UnityEngine;
public class PVPValue
{
    class PlayerData
    {
        public Dictionary<int, Role> roleMap = new Dictionary<int, Role>();
        public Dictionary<int, Vector3> PlayerJoyStickMap = new Dictionary<int, Vector3>();
    }
}
