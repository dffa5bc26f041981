/*
 * Binds TypeCopytypeMgr for Lua. MakeKey, indexRead, TablePath and GetItemAt are instance
 * callbacks that forward to the manager found in stack slot 1. get_It reads the static
 * TypeCopytypeMgr.It and needs no receiver. Every callback pushes true before its single result,
 * and caught exceptions go to error. The metatable names TableManager<Int32, TypeCopytype> as the
 * parent type.
 */
using System;

public class Lua_TypeCopytypeMgr : SLua.LuaObject
{
	public Lua_TypeCopytypeMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			var o = new TypeCopytypeMgr();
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
			var a = (TypeCopytypeMgr)SLua.LuaObject.checkSelf(l);
			TypeCopytype item;
			// The generic checkType reads slot 2 as a TypeCopytype, so Lua must pass an object of
			// that bound type and not a plain table.
			SLua.LuaObject.checkType<TypeCopytype>(l, 2, out item);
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
			var a = (TypeCopytypeMgr)SLua.LuaObject.checkSelf(l);
			// indexRead takes no arguments, so only the receiver is read from the stack.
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
			var a = (TypeCopytypeMgr)SLua.LuaObject.checkSelf(l);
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
	public static int GetItemAt(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytypeMgr)SLua.LuaObject.checkSelf(l);
			int arg0;
			// The position arrives as a Lua number in slot 2 and is read into an int before
			// GetItemAt receives it.
			SLua.LuaObject.checkType(l, 2, out arg0);
			var r = a.GetItemAt(arg0);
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
			// No checkSelf call here, because It is static, so the getter does not depend on what
			// sits in slot 1.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeCopytypeMgr.It);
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
		SLua.LuaObject.getTypeTable(l, "TypeCopytypeMgr");
		SLua.LuaObject.addMember(l, MakeKey);
		SLua.LuaObject.addMember(l, indexRead);
		SLua.LuaObject.addMember(l, TablePath);
		SLua.LuaObject.addMember(l, GetItemAt);
		// The null setter and the false flag register It as a static member with no setter, so Lua
		// can read it but has no callback for writing it.
		SLua.LuaObject.addMember(l, "It", get_It, null, false);
		// The last argument passes TableManager<Int32, TypeCopytype> as the parent type, linking
		// this metatable to that binding.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeCopytypeMgr), typeof(TableManager<Int32, TypeCopytype>));
	}
}
