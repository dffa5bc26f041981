using UnityEngine;

// A component that only the Lua side uses; no file of the game names a member of it, so it stands
// as a type for Lua.
public class DialEffect : MonoBehaviour
{
}
