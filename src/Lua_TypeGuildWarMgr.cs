/*
 * Makes the TypeGuildWarMgr table manager callable from Lua. Each wrapper checks the receiver,
 * calls MakeKey, indexRead, TablePath or GetData, and pushes the result behind a true status flag,
 * while failures go through error. reg fills the TypeGuildWarMgr type table, adds It as a
 * read-only static, and names TableManager<Int32, TypeGuildWar> as the parent type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeGuildWarMgr : LuaObject
{
	/// <summary>
	/// Auto generated
	/// </summary>
	public Lua_TypeGuildWarMgr()
	{
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			TypeGuildWarMgr o = new TypeGuildWarMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l)
	{
		try {
			TypeGuildWarMgr self = (TypeGuildWarMgr)checkSelf(l);
			TypeGuildWar a1;
			// Slot 2 must hold a TypeGuildWar; anything else is rejected by checkType before
			// MakeKey is called.
			checkType<TypeGuildWar>(l,2,out a1);
			System.Int32 ret = self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(IntPtr l)
	{
		try {
			TypeGuildWarMgr self = (TypeGuildWarMgr)checkSelf(l);
			// indexRead takes no arguments beyond the receiver, and its Int32 result is forwarded
			// as is.
			System.Int32 ret = self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(IntPtr l)
	{
		try {
			TypeGuildWarMgr self = (TypeGuildWarMgr)checkSelf(l);
			System.String ret = self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(IntPtr l)
	{
		try {
			TypeGuildWarMgr self = (TypeGuildWarMgr)checkSelf(l);
			// GetData's array is pushed as one value, so Lua sees two results: the status and the
			// array.
			TypeGuildWar[] ret = self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l)
	{
		try {
			pushValue(l,true);
			// Reads the static It directly, so no receiver is needed on the stack.
			pushValue(l,TypeGuildWarMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"TypeGuildWarMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// Registered with no setter and as a non-instance member, so Lua can read It but not
		// assign it.
		addMember(l,"It",get_It,null,false);
		// Builds the metatable with constructor as the creation function and TableManager<Int32,
		// TypeGuildWar> as the parent type.
		createTypeMetatable(l,constructor, typeof(TypeGuildWarMgr),typeof(TableManager<System.Int32,TypeGuildWar>));
	}
}
