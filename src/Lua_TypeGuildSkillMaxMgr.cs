/// <summary>
/// Exposes TypeGuildSkillMaxMgr to Lua. Each callback checks its receiver on the Lua stack and
/// forwards the call to the manager. It answers with a true flag plus the result, or with
/// SLua.LuaObject.error's result if anything throws. reg must run before scripts touch the type; it
/// fills the type table and links the metatable to
/// TableManager&lt;System.Int32,TypeGuildSkillMax&gt; as parent.
/// </summary>
public class Lua_TypeGuildSkillMaxMgr : SLua.LuaObject {
	public Lua_TypeGuildSkillMaxMgr() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeGuildSkillMaxMgr o;
		try {
			o=new TypeGuildSkillMaxMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// The count 2 covers the flag and the new manager.
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeGuildSkillMaxMgr self=(TypeGuildSkillMaxMgr)SLua.LuaObject.checkSelf(l);
			TypeGuildSkillMax a1;
			// The row to key comes from slot 2, after the manager in slot 1, as in
			// mgr:MakeKey(row).
			SLua.LuaObject.checkType<TypeGuildSkillMax>(l,2,out a1);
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
			TypeGuildSkillMaxMgr self=(TypeGuildSkillMaxMgr)SLua.LuaObject.checkSelf(l);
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
			TypeGuildSkillMaxMgr self=(TypeGuildSkillMaxMgr)SLua.LuaObject.checkSelf(l);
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
	static public int GetItemAt(System.IntPtr l) {
		try {
			TypeGuildSkillMaxMgr self=(TypeGuildSkillMaxMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// For mgr:GetItemAt(0), a1 is 0; the Int32 at slot 2 is passed on unchanged, with no
			// bounds check in this binding.
			SLua.LuaObject.checkType(l,2,out a1);
			// var takes whatever type GetItemAt returns, and pushValue sends it to Lua as is.
			var ret=self.GetItemAt(a1);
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
			// It is static, so this getter skips checkSelf and works without a receiver.
			SLua.LuaObject.pushValue(l,TypeGuildSkillMaxMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeGuildSkillMaxMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetItemAt));
		// No setter and the false flag make It a read-only static member.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildSkillMaxMgr),typeof(TableManager<System.Int32,TypeGuildSkillMax>));
	}
}
