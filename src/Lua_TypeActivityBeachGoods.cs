/*
 * Binds TypeActivityBeachGoods to Lua through SLua: reg adds the Key method and five read-write
 * int fields to the type table, then attaches a metatable with a constructor callback. Every
 * callback finds the object at stack slot 1 with checkSelf, setters read the new value from slot
 * 2, and each pushes true before any value, returning 2 for reads and 1 for writes. Errors thrown
 * inside a callback are caught and handed to error, whose count is returned instead.
 */
using System;
using LuaInterface;

public class Lua_TypeActivityBeachGoods : SLua.LuaObject
{

	public Lua_TypeActivityBeachGoods()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Lua arguments are ignored; the object comes from the parameterless constructor and
			// is pushed after the true flag.
			TypeActivityBeachGoods o = new TypeActivityBeachGoods();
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
	public static int Key(IntPtr l)
	{
		int result;
		try
		{
			// A receiver of the wrong type makes the cast throw, and the catch reports that to Lua
			// instead of returning a key.
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			// Key returns an int computed by the object itself; this wrapper only forwards it.
			int d = typeActivityBeachGoods.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_award_type(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// award_type here belongs to TypeActivityBeachGoods and is separate from the field of
			// the same name on TypeActivityAction.
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods.award_type);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_award_type(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityBeachGoods.award_type = id;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_weight(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// weight is an int and reaches Lua as a number.
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods.weight);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_weight(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			int id;
			// weight is read from slot 2 as an int; for example obj.weight = 30 stores 30 and Lua
			// gets back only true. No check stops zero or negative weights.
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityBeachGoods.weight = id;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods.itemid);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// itemid is stored as passed, with no range check in this setter.
			typeActivityBeachGoods.itemid = id;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods.itemnum);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// itemnum, like the other fields, takes any int Lua provides, zero and negative values
			// included.
			typeActivityBeachGoods.itemnum = id;
			SLua.LuaObject.pushValue(l, true);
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
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// id is read straight from the field; whether Key uses it is decided by
			// TypeActivityBeachGoods, not here.
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods.id);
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
			TypeActivityBeachGoods typeActivityBeachGoods = (TypeActivityBeachGoods)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// The local named id and the field named id are different things: the first holds slot
			// 2's value, the second is the object's field.
			typeActivityBeachGoods.id = id;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last, since the addMember calls between
	/// them write into the table being built.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeActivityBeachGoods");
		// Key is added as a method named after its delegate; the five fields below are instance
		// properties with both getter and setter.
		SLua.LuaObject.addMember(l, new LuaCSFunction(Key));
		SLua.LuaObject.addMember(l, "award_type", new LuaCSFunction(get_award_type), new LuaCSFunction(set_award_type), true);
		SLua.LuaObject.addMember(l, "weight", new LuaCSFunction(get_weight), new LuaCSFunction(set_weight), true);
		SLua.LuaObject.addMember(l, "itemid", new LuaCSFunction(get_itemid), new LuaCSFunction(set_itemid), true);
		SLua.LuaObject.addMember(l, "itemnum", new LuaCSFunction(get_itemnum), new LuaCSFunction(set_itemnum), true);
		SLua.LuaObject.addMember(l, "id", new LuaCSFunction(get_id), new LuaCSFunction(set_id), true);
		// No parent type is passed, unlike the matching manager binding.
		SLua.LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(TypeActivityBeachGoods));
	}
}
