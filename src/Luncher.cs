using SLua;
using UnityEngine;

// Starts the game once the update is over: the Lua VM with every binding, then the main script.
public class Luncher : MonoBehaviour
{
	LuaSvr luaSvr;
	// The scene camera's transform (sounds fade with their distance from it).
	public static Transform sceneCameraTransform;

	void Start()
	{
		Debug.Log("Luncher started");
		luaSvr = new LuaSvr();
		new ScriptState(luaSvr.luaState).RunMain();
	}

	// The game is over: the Lua state closes with it.
	void OnDestroy()
	{
		if (luaSvr != null)
		{
			ScriptState.Instance = null;
			luaSvr.luaState.Dispose();
		}
	}
}
