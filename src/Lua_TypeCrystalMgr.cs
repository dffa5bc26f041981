/*
 * Binds TypeCrystalMgr for Lua. MakeKey, indexRead, TablePath and GetData are instance callbacks
 * that forward to the manager object in stack slot 1. The static It is read without a receiver.
 * Each result follows a pushed true, and exceptions are caught and turned into the return count by
 * error. The metatable names TableManager<Int32, TypeCrystal> as its parent type.
 */
using System;

public class Lua_TypeCrystalMgr : SLua.LuaObject
{
	public Lua_TypeCrystalMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			var o = new TypeCrystalMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystalMgr)SLua.LuaObject.checkSelf(l);
			TypeCrystal item;
			// MakeKey takes a TypeCrystal from slot 2, so Lua must pass an object built by the
			// TypeCrystal binding.
			SLua.LuaObject.checkType<TypeCrystal>(l, 2, out item);
			var r = a.MakeKey(item);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, r);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystalMgr)SLua.LuaObject.checkSelf(l);
			// indexRead has no parameters, so nothing beyond the receiver is read.
			var r = a.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, r);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystalMgr)SLua.LuaObject.checkSelf(l);
			var r = a.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, r);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystalMgr)SLua.LuaObject.checkSelf(l);
			// GetData takes no arguments, and its result is pushed as one value after the success
			// flag.
			var r = a.GetData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, r);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(IntPtr l)
	{
		int result;
		try
		{
			// It is static, so no checkSelf is done and the value is pushed directly.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeCrystalMgr.It);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeCrystalMgr");
		SLua.LuaObject.addMember(l, MakeKey);
		SLua.LuaObject.addMember(l, indexRead);
		SLua.LuaObject.addMember(l, TablePath);
		SLua.LuaObject.addMember(l, GetData);
		// The null setter with false registers It as a static member with no setter, so Lua can
		// only read it.
		SLua.LuaObject.addMember(l, "It", get_It, null, false);
		// Unlike the TypeCrystal binding, this call also passes TableManager<Int32, TypeCrystal>
		// as the parent type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeCrystalMgr), typeof(TableManager<Int32, TypeCrystal>));
	}
}
