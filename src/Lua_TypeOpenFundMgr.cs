/*
 * Exposes TypeOpenFundMgr and TypeOption to Lua scripts through SLua, with one static callback per
 * C# member plus a reg method that installs them. Each callback takes the raw Lua state pointer,
 * reads the target object from the first stack slot and any argument from the second, calls the C#
 * member, then pushes a success flag followed by the result. reg must run while the Lua state is
 * being set up, before scripts touch these types, because it builds the type table and metatable
 * that make the callbacks visible. Any exception is turned into a Lua error instead of crossing
 * the native boundary.
 */
using System;
using UnityEngine;

/// <summary>
/// Lua binding for TypeOpenFundMgr; it only forwards calls and holds no state of its own.
/// </summary>
public class Lua_TypeOpenFundMgr : SLua.LuaObject
{
    public Lua_TypeOpenFundMgr()
    {
    }
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOpenFundMgr o = new TypeOpenFundMgr();
			// SLua callbacks report success by pushing true before any results, so the Lua side
			// can tell a normal return from an error.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			// The return value is the count of values pushed, here the flag plus the new object.
			result = 2;
		}
		catch (System.Exception ex)
		{
			// error pushes the exception onto the Lua stack and returns its own count, so failures
			// still follow the same return protocol.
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
			// checkSelf reads the object at stack slot 1, the receiver of a colon call from Lua,
			// and the cast throws if it is not a TypeOpenFundMgr.
			TypeOpenFundMgr tableMgr = (TypeOpenFundMgr)SLua.LuaObject.checkSelf(l);
			TypeOpenFund item;
			// The item comes from stack slot 2; if the value there is not a TypeOpenFund,
			// checkType fails and control reaches the catch.
			SLua.LuaObject.checkType<TypeOpenFund>(l, 2, out item);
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
			TypeOpenFundMgr tableMgr = (TypeOpenFundMgr)SLua.LuaObject.checkSelf(l);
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
			TypeOpenFundMgr tableMgr = (TypeOpenFundMgr)SLua.LuaObject.checkSelf(l);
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
			TypeOpenFundMgr tableMgr = (TypeOpenFundMgr)SLua.LuaObject.checkSelf(l);
			// The array is pushed as a single value rather than unpacked, so Lua receives one
			// object holding every row.
			TypeOpenFund[] o = tableMgr.GetData();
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
			// It is static, so unlike the other callbacks there is no checkSelf and no receiver is
			// needed on the stack.
			SLua.LuaObject.pushValue(l, TypeOpenFundMgr.It);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	/// <summary>
	/// Registration order matters: getTypeTable opens the table that the addMember calls fill, and
	/// createTypeMetatable closes it, so new members must go between them.
	/// </summary>
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeOpenFundMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.GetData));
		// The getter is given with a null setter, making It read-only from Lua, and the final
		// false registers it on the type rather than on instances.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.get_It), null, false);
		// Passing TableManager<int, TypeOpenFund> as the base type lets Lua reach members
		// inherited from the generic table manager that are not bound here.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_TypeOpenFundMgr.constructor), typeof(TypeOpenFundMgr), typeof(TableManager<int, TypeOpenFund>));
	}
}

/// <summary>
/// Lua binding for TypeOption rows, exposing Key plus four fields as read-write properties.
/// </summary>
public class Lua_TypeOption : SLua.LuaObject
{
    public Lua_TypeOption()
    {
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption o = new TypeOption();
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
	public static int Key(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			// Key is called on the row itself and returns an int, matching the int key type of the
			// managers that hold these rows.
			int o = lua_Self.Key();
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
	public static int get_option(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, lua_Self.option);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_option(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			string option;
			// The new value is read from slot 2 as a string; a non-string argument raises an error
			// and the field keeps its old value.
			SLua.LuaObject.checkType(l, 2, out option);
			lua_Self.option = option;
			SLua.LuaObject.pushValue(l, true);
			// Setters push only the success flag, so they report one value instead of two.
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_value(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, lua_Self.value);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_value(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			string value;
			SLua.LuaObject.checkType(l, 2, out value);
			lua_Self.value = value;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_name(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, lua_Self.name);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_name(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			string name;
			SLua.LuaObject.checkType(l, 2, out name);
			lua_Self.name = name;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, lua_Self.id);
			result = 2;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		int result;
		try
		{
			TypeOption lua_Self = (TypeOption)SLua.LuaObject.checkSelf(l);
			int id;
			// id is read as an int, unlike the other three fields, which are strings.
			SLua.LuaObject.checkType(l, 2, out id);
			lua_Self.id = id;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = SLua.LuaObject.error(l, ex);
		}
		return result;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeOption");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_TypeOption.Key));
		// Each field is registered with both a getter and a setter, and true marks them as
		// instance members reached through a row object.
		SLua.LuaObject.addMember(l, "option", new LuaInterface.LuaCSFunction(Lua_TypeOption.get_option), new LuaInterface.LuaCSFunction(Lua_TypeOption.set_option), true);
		SLua.LuaObject.addMember(l, "value", new LuaInterface.LuaCSFunction(Lua_TypeOption.get_value), new LuaInterface.LuaCSFunction(Lua_TypeOption.set_value), true);
		SLua.LuaObject.addMember(l, "name", new LuaInterface.LuaCSFunction(Lua_TypeOption.get_name), new LuaInterface.LuaCSFunction(Lua_TypeOption.set_name), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(Lua_TypeOption.get_id), new LuaInterface.LuaCSFunction(Lua_TypeOption.set_id), true);
		// No base type is passed, so Lua sees only the members registered above.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_TypeOption.constructor), typeof(TypeOption));
	}
}
