/*
 * Exposes TypeActivityHuntTurnMgr to Lua in the same form as the store manager binding: a
 * constructor, MakeKey, indexRead, TablePath, GetData and a read-only static It. Every call pushes
 * a true flag before its result. The type is registered with TableManager<int,
 * TypeActivityHuntTurn> as its parent, so Lua lookups are linked to that base's bindings.
 */
using System;
using SLua;
public class Lua_TypeActivityHuntTurnMgr : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityHuntTurnMgr o;
			o=new TypeActivityHuntTurnMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
			TypeActivityHuntTurn a1;
			// MakeKey needs a TypeActivityHuntTurn in argument 2; checkType<T> converts it before
			// the call.
			checkType<TypeActivityHuntTurn>(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
			// These no-argument methods push their result unchanged after the flag.
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(IntPtr l) {
		try {
			TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
			var ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			// Reads the static It without a receiver, so it works when called on the type itself.
			pushValue(l,TypeActivityHuntTurnMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityHuntTurnMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// null setter and false: It can be read but not assigned from Lua, and it is bound as a
		// static member.
		addMember(l,"It",get_It,null,false);
		// The parent type names TypeActivityHuntTurn as the record type, paired with int as the
		// key type.
		createTypeMetatable(l,constructor, typeof(TypeActivityHuntTurnMgr),typeof(TableManager<int, TypeActivityHuntTurn>));
	}
}
