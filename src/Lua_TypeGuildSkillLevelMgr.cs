/// <summary>
/// Exposes TypeGuildSkillLevelMgr to Lua through SLua. Each static callback reads its receiver and
/// arguments off the Lua stack l and calls the matching C# member. It then pushes a true success
/// flag followed by the result, and returns how many values it pushed. reg must run on a Lua state
/// before scripts can use the type, since it fills the type table and builds the metatable. Every
/// callback catches System.Exception and returns whatever SLua.LuaObject.error gives instead.
/// </summary>
public class Lua_TypeGuildSkillLevelMgr : SLua.LuaObject {
	public Lua_TypeGuildSkillLevelMgr() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeGuildSkillLevelMgr o;
		try {
			o=new TypeGuildSkillLevelMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// Returning 2 hands Lua both the flag and the new manager.
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			// For a Lua call mgr:MakeKey(row), slot 1 holds mgr and slot 2 holds row, which
			// checkType reads as a TypeGuildSkillLevel.
			TypeGuildSkillLevelMgr self=(TypeGuildSkillLevelMgr)SLua.LuaObject.checkSelf(l);
			TypeGuildSkillLevel a1;
			SLua.LuaObject.checkType<TypeGuildSkillLevel>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeGuildSkillLevelMgr self=(TypeGuildSkillLevelMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeGuildSkillLevelMgr self=(TypeGuildSkillLevelMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l) {
		try {
			TypeGuildSkillLevelMgr self=(TypeGuildSkillLevelMgr)SLua.LuaObject.checkSelf(l);
			TypeGuildSkillLevel[] ret=self.GetData();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// It is a static member, so unlike the other callbacks this one never calls checkSelf.
			SLua.LuaObject.pushValue(l,TypeGuildSkillLevelMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeGuildSkillLevelMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetData));
		// A null setter leaves It read-only from Lua, and false registers it as static rather than
		// per instance.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// The trailing type is passed as the parent, so Lua sees the manager as a
		// TableManager<System.Int32,TypeGuildSkillLevel>.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildSkillLevelMgr),typeof(TableManager<System.Int32,TypeGuildSkillLevel>));
	}
}
