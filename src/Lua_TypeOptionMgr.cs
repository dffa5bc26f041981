/*
 * Exposes TypeOptionMgr to Lua through SLua in the same pattern as the other table-manager
 * bindings: one static callback per member, each taking the receiver from stack slot 1 and any
 * argument from slot 2, then pushing true and the result. Beyond the shared members it also binds
 * GetItemAt, a lookup by string. reg must run before scripts use the type, since it creates the
 * type table and metatable that the callbacks hang on, and errors from any call come back to Lua
 * as Lua errors.
 */
using System;
using UnityEngine;

public class Lua_TypeOptionMgr : SLua.LuaObject
{
    public Lua_TypeOptionMgr()
    {
    }
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr o = new TypeOptionMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr tableMgr = (TypeOptionMgr)SLua.LuaObject.checkSelf(l);
			TypeOption item;
			// The argument must be a TypeOption; the manager computes an int key from it, the same
			// key type as its TableManager base.
			SLua.LuaObject.checkType<TypeOption>(l, 2, out item);
			int o = tableMgr.MakeKey(item);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr tableMgr = (TypeOptionMgr)SLua.LuaObject.checkSelf(l);
			int o = tableMgr.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr tableMgr = (TypeOptionMgr)SLua.LuaObject.checkSelf(l);
			string o = tableMgr.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr tableMgr = (TypeOptionMgr)SLua.LuaObject.checkSelf(l);
			TypeOption[] o = tableMgr.GetData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetItemAt(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOptionMgr tableMgr = (TypeOptionMgr)SLua.LuaObject.checkSelf(l);
			string key;
			// GetItemAt takes a string from slot 2, not the int key used by MakeKey, and whatever
			// it returns, including null, is pushed unchanged.
			SLua.LuaObject.checkType(l, 2, out key);
			TypeOption o = tableMgr.GetItemAt(key);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			// Reads the static It without any receiver, so Lua accesses it on the type itself.
			SLua.LuaObject.pushValue(l, TypeOptionMgr.It);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeOptionMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.GetData));
		// GetItemAt is the one member this manager adds over the shared set; it is registered as
		// an instance method.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.GetItemAt));
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.get_It), null, false);
		// The base type TableManager<int, TypeOption> makes inherited members visible to Lua
		// through the metatable chain.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_TypeOptionMgr.constructor), typeof(TypeOptionMgr), typeof(TableManager<int, TypeOption>));
	}
}
