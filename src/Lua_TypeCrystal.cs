/*
 * Makes TypeCrystal readable and writable from Lua through SLua. reg adds the Key method and nine
 * properties to the type table, each property backed by a get_ and set_ callback pair. The
 * properties are the icon and name strings and seven int fields: id, cost_money_id,
 * cost_money_num, and two money id and count pairs. A getter reads the field from the receiver in
 * slot 1 and pushes true and the value. A setter converts slot 2, assigns it and pushes only true,
 * and any exception is caught and handed to error.
 */
using System;

public class Lua_TypeCrystal : SLua.LuaObject
{
	public Lua_TypeCrystal()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// The parameterless constructor is the only one bound, so Lua gets an instance whose
			// fields are then filled through the setters.
			var o = new TypeCrystal();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			// Two values on success: the flag that Lua checks first, then the new TypeCrystal.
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
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			// Key is called on the receiver with no arguments, and its return value is pushed
			// unchanged after the flag.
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
	public static int get_icon(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			// The field is read on every call, with nothing cached, so Lua always sees the current
			// value.
			var v = a.icon;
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
	public static int set_icon(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			string v;
			// Because v is a string, the string overload of checkType reads slot 2; slot 1 was
			// taken by checkSelf.
			SLua.LuaObject.checkType(l, 2, out v);
			a.icon = v;
			SLua.LuaObject.pushValue(l, true);
			// Assignment from Lua expects no value back, so only the success flag is pushed and
			// the count is 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cost_money_num(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			// The int field is pushed as a Lua value after the success flag, like every other int
			// getter in this class.
			var v = a.cost_money_num;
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
	public static int set_cost_money_num(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			// Because v is declared int, the int overload of checkType converts the Lua argument
			// before it is stored.
			SLua.LuaObject.checkType(l, 2, out v);
			a.cost_money_num = v;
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
	public static int get_name(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.name;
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
	public static int set_name(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// name is stored exactly as converted, and the setter does no check on length or
			// emptiness.
			a.name = v;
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
	public static int get_money_id_1(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.money_id_1;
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
	public static int set_money_id_1(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// money_id_1 and money_num_1 are separate fields with separate setters, so writing one
			// leaves the other as it was.
			a.money_id_1 = v;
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
	public static int get_money_num_1(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.money_num_1;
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
	public static int set_money_num_1(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Assigning the count does not touch money_id_1, so a script that changes the pair
			// must set both.
			a.money_num_1 = v;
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
	public static int get_money_id_2(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.money_id_2;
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
	public static int set_money_id_2(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The second pair works like the first: money_id_2 is assigned here without any check
			// against money_num_2.
			a.money_id_2 = v;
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
	public static int get_money_num_2(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.money_num_2;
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
	public static int set_money_num_2(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// money_num_2 takes any int value that checkType accepts, with no range check in this
			// binding.
			a.money_num_2 = v;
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
	public static int get_cost_money_id(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			var v = a.cost_money_id;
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
	public static int set_cost_money_id(IntPtr l)
	{
		int result;
		try
		{
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// cost_money_id and cost_money_num are likewise set independently of each other.
			a.cost_money_id = v;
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
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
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
			var a = (TypeCrystal)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// id is writable from Lua like every other field here, and the binding does not
			// compare it with other instances.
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
		// The string is the global name under which Lua scripts find this type.
		SLua.LuaObject.getTypeTable(l, "TypeCrystal");
		SLua.LuaObject.addMember(l, Key);
		// Each call pairs a Lua property name with its getter and setter, and true marks it as an
		// instance member.
		SLua.LuaObject.addMember(l, "icon", get_icon, set_icon, true);
		SLua.LuaObject.addMember(l, "cost_money_num", get_cost_money_num, set_cost_money_num, true);
		SLua.LuaObject.addMember(l, "name", get_name, set_name, true);
		SLua.LuaObject.addMember(l, "money_id_1", get_money_id_1, set_money_id_1, true);
		SLua.LuaObject.addMember(l, "money_num_1", get_money_num_1, set_money_num_1, true);
		SLua.LuaObject.addMember(l, "money_id_2", get_money_id_2, set_money_id_2, true);
		SLua.LuaObject.addMember(l, "money_num_2", get_money_num_2, set_money_num_2, true);
		SLua.LuaObject.addMember(l, "cost_money_id", get_cost_money_id, set_cost_money_id, true);
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		// Creating the metatable last builds it from the table that every addMember call above has
		// filled.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeCrystal));
	}
}
