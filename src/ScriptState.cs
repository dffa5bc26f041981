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

	// The battle room's messages. A message's id on the wire is its value here (MID, DIM); the
	// server stand-in uses the same table.
	public enum MessageID
	{
		MSG_ENTER_ROOM_REQ,
		MSG_ENTER_ROOM_ACK,
		MSG_ENTER_ROOM_NTY,
		MSG_LEAVE_ROOM_REQ,
		MSG_LEAVE_ROOM_NTY,
		MSG_MOVE_STATE,
		MSG_SKILL_STATE,
		MSG_HERO_STATE,
		MSG_NEW_SKILL_NTY,
		MSG_REVIVE_NTY,
		MSG_KILL_EVENT_ACK,
		MSG_ALL_DIE_NTY,
		MSG_PLAYER_QUERY_REQ,
		MSG_PLAYER_QUERY_ACK,
		MSG_PLAYER_CHANGE_REQ,
		MSG_PLAYER_CHANGE_ACK,
		MSG_START_CARRY_REQ,
		MSG_START_CARRY_ACK,
		MSG_FINISH_CARRY_REQ,
		MSG_FINISH_CARRY_ACK,
		MSG_PLAYER_CRYSTAL_STATE,
		MSG_CAMPBAT_CHAT_REQ,
		MSG_HEART_BEAT,
		MSG_KICKOFF_OLD_CONNECTION_PLAYER,
		MSG_CAMPWAR_TIP,
		MSG_CALLCAMPMEM_REQ,
		MSG_CALLCAMPMEN_ACK,
		GUILDMSG_ENTER_ROOM_ACK,
		GUILDMSG_ENTER_ROOM_NTY,
		GUILDMSG_LEAVE_ROOM_NTY,
		GUILDMSG_MOVE_STATE,
		GUILDMSG_SKILL_STATE,
		GUILDMSG_ALL_DIE_NTY,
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

	// The message of a wire id.
	public MessageID DIM(short id)
	{
		return (MessageID)id;
	}

	// The wire id of a message.
	public short MID(MessageID id)
	{
		return (short)id;
	}

	public int MID_COUNT()
	{
		return System.Enum.GetValues(typeof(MessageID)).Length;
	}

	// An HTTP reply, decrypted by its type.
	public void DisPatchNetPack(string key, string text, int encType)
	{
		Call("DisPatchNetPack", key, VeldaVelLogic.RSANet.AESDecrypt(text, encType), encType);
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
