using SLua;
using VeldaVel.AutoUpdate;

// The game's Lua side as the C# code sees it: runs the main script from the downloaded scripts and
// hands events and server replies to the Lua globals of the same names.
public class ScriptState
{
	// Events for the Lua FireEvent; the TCP link reports 2 when it has connected. The SDKs report
	// that they started, a user signed in (text: the session), a sign-in failed and a purchase failed.
	public enum ID
	{
		NET_ERROR = 1,
		NET_CONNECTED = 2,
		SDK_START = 3,
		SDK_USER = 4,
		SDK_LOGIN_ERROR = 5,
		PAY_FAILED = 6,
	}

	public const string MAIN_SCRIPT = "main.lua";

	public static ScriptState Instance;

	LuaState luaState;

	public ScriptState(LuaState state)
	{
		luaState = state;
		Instance = this;
	}

	public void RunMain()
	{
		luaState.doFile(UpdateCfg.It.resLuaPath + MAIN_SCRIPT);
	}

	// The global Lua function of that name, or null.
	public LuaFunction GetLuaFunction(string name)
	{
		return luaState.getFunction(name);
	}

	public void FireEvent(ID id, string text)
	{
		Call("FireEvent", id, text);
	}

	// An HTTP reply.
	public void DisPatchNetPack(string key, string text, int encType)
	{
		Call("DisPatchNetPack", key, text, encType);
	}

	// A TCP packet.
	public void DisPatchNetPack(int id, string text)
	{
		Call("DisPatchNetPack", id, text);
	}

	// The guide's calls: loads the wizard's scene; lets the battle end show its result page or not.
	public void LoadWizardithScene(string sceneName)
	{
		Call("LoadWizardithScene", sceneName);
	}

	public void EnableBattleEndEvent(bool enable)
	{
		Call("EnableBattleEndEvent", enable);
	}

	void Call(string name, params object[] args)
	{
		LuaFunction f = GetLuaFunction(name);
		if (f != null)
		{
			f.call(args);
			f.Dispose();
		}
	}
}
