/*
 * Makes the TypeGuildStoreMgr table manager callable from Lua. Its wrappers forward MakeKey,
 * indexRead, TablePath and GetData to the C# object and push each result behind a true status
 * flag. It is exposed as a read-only static member. reg registers all of these and names
 * TableManager<Int32, TypeGuildStore> as the parent type when building the metatable.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeGuildStoreMgr : LuaObject
{
	/// <summary>
	/// Auto generated
	/// </summary>
	public Lua_TypeGuildStoreMgr()
	{
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			TypeGuildStoreMgr o = new TypeGuildStoreMgr();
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
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)checkSelf(l);
			TypeGuildStore a1;
			// MakeKey needs a TypeGuildStore in slot 2 after the receiver, and
			// checkType<TypeGuildStore> rejects any other value before MakeKey runs.
			checkType<TypeGuildStore>(l,2,out a1);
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
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)checkSelf(l);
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
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)checkSelf(l);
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
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)checkSelf(l);
			// The whole array returned by GetData is pushed as a single Lua value behind the
			// status flag.
			TypeGuildStore[] ret = self.GetData();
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
		// There is no checkSelf here because It is static, so Lua can read it from the type table
		// without an instance.
		try {
			pushValue(l,true);
			pushValue(l,TypeGuildStoreMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"TypeGuildStoreMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter and false flag make It a read-only member of the type, not of instances.
		addMember(l,"It",get_It,null,false);
		// The extra typeof argument registers TableManager<Int32, TypeGuildStore> as the parent of
		// this type table.
		createTypeMetatable(l,constructor, typeof(TypeGuildStoreMgr),typeof(TableManager<System.Int32,TypeGuildStore>));
	}
}
