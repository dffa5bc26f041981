/*
 * Exposes TypeSgwsStoreMgr to Lua with a constructor, four instance methods and the read-only
 * static It property. These use the same true-then-result stack convention. reg passes
 * TableManager<int,TypeSgwsStore> to createTypeMetatable as the parent type of the registered
 * class.
 */
using System;
using SLua;
public class Lua_TypeSgwsStoreMgr : LuaObject {
	public Lua_TypeSgwsStoreMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeSgwsStoreMgr o;
			o=new TypeSgwsStoreMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads argument 2 as a TypeSgwsStore with the generic checkType and passes it to MakeKey. The
	/// result is pushed as whatever type MakeKey returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeSgwsStoreMgr self=(TypeSgwsStoreMgr)checkSelf(l);
			TypeSgwsStore a1;
			checkType<TypeSgwsStore>(l,2,out a1);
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
			TypeSgwsStoreMgr self=(TypeSgwsStoreMgr)checkSelf(l);
			// Returns an int from indexRead; no arguments beyond self are read.
			int ret=self.indexRead();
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
			TypeSgwsStoreMgr self=(TypeSgwsStoreMgr)checkSelf(l);
			string ret=self.TablePath();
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
			TypeSgwsStoreMgr self=(TypeSgwsStoreMgr)checkSelf(l);
			// The returned value is pushed as one Lua value, whatever collection type GetData
			// returns.
			var ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Static, so there is no checkSelf; It belongs to the class, and the callback reads nothing
	/// from the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TypeSgwsStoreMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSgwsStoreMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter with false registers a static read-only property, so Lua can read It but
		// has no setter to call.
		addMember(l,"It",get_It,null,false);
		// The extra type argument registers TableManager<int,TypeSgwsStore> as the parent type for
		// TypeSgwsStoreMgr.
		createTypeMetatable(l,constructor, typeof(TypeSgwsStoreMgr),typeof(TableManager<int,TypeSgwsStore>));
	}
}
