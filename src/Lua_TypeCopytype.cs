/*
 * Exposes TypeCopytype to Lua scripts through SLua. reg fills the Lua type table with the Key
 * method and the read-write type and id properties, then builds the metatable around the
 * constructor callback. Each callback takes its receiver from stack slot 1 through checkSelf and
 * any argument from slot 2. It pushes true and then any result, and returns how many values it
 * pushed. Exceptions are caught and passed to error, whose return value becomes the count.
 */
using System;

public class Lua_TypeCopytype : SLua.LuaObject
{
	public Lua_TypeCopytype()
	{
	}

	/// <summary>
	/// The attribute marks this static method as a native callback of the LuaCSFunction delegate
	/// type, which is how every callback below is reached from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			var o = new TypeCopytype();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			// The count must equal the pushes: the success flag plus the new object gives 2.
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytype)SLua.LuaObject.checkSelf(l);
			var r = a.Key();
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
	public static int get_type(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytype)SLua.LuaObject.checkSelf(l);
			var v = a.type;
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_type(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytype)SLua.LuaObject.checkSelf(l);
			string v;
			// Slot 2 holds the assigned value; slot 1 was already used by checkSelf for the
			// receiver.
			SLua.LuaObject.checkType(l, 2, out v);
			a.type = v;
			SLua.LuaObject.pushValue(l, true);
			// A setter pushes only the success flag, so its count is 1, not 2.
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytype)SLua.LuaObject.checkSelf(l);
			var v = a.id;
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCopytype)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			a.id = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeCopytype");
		SLua.LuaObject.addMember(l, Key);
		// The string is the key Lua scripts index by, and the final true registers the property on
		// instances rather than on the type.
		SLua.LuaObject.addMember(l, "type", get_type, set_type, true);
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		// Called after every addMember call, because they all add to the table opened by
		// getTypeTable.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeCopytype));
	}
}
