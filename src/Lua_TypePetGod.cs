/*
 * Exposes TypePetGod to Lua scripts through SLua with a constructor, the Key method and seventeen
 * instance fields, each field read and written through its own get_ and set_ callback. Every
 * callback follows the same protocol: the receiver comes from stack slot 1 via checkSelf, a
 * setter's new value comes from slot 2, and results are pushed after a leading true, with the
 * return value counting everything pushed. Any exception is caught and handed to the base class's
 * error helper instead of escaping into Lua. reg builds the type table, adds each member, and
 * finishes with the metatable that carries the constructor.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds only static callbacks and no state; all data lives in the TypePetGod instance that each
/// call resolves from the Lua stack.
/// </summary>
public class Lua_TypePetGod : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// Reads nothing from the stack, so any arguments passed from Lua go unused; the new
			// object starts with whatever TypePetGod's parameterless constructor gives it.
			TypePetGod o = new TypePetGod();
			// The true pushed ahead of the object is the success flag, and the 2 returned counts
			// both the flag and the object.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception ex)
		{
			// Every callback ends in this same handler, so a thrown exception becomes the helper's
			// return value instead of unwinding across the Lua C boundary.
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Key(IntPtr l)
	{
		try
		{
			// checkSelf fetches the receiver from slot 1; if that object is of another type, the
			// cast throws InvalidCastException and the catch below reports it.
			TypePetGod self = (TypePetGod)checkSelf(l);
			// How the key is derived lives in TypePetGod.Key; this wrapper only forwards its Int32
			// result.
			System.Int32 ret = self.Key();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			// Getters take no argument beyond the receiver and push the field's current value
			// after the success flag, hence the return of 2.
			pushValue(l, self.id);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			// The new value is read from slot 2, right after the receiver; for example, Lua
			// assigning 7 to id arrives as slot 1 = the object and slot 2 = 7, and self.id becomes
			// 7.
			checkType(l, 2, out v);
			self.id = v;
			pushValue(l, true);
			// Setters return 1 because only the success flag is pushed and no value goes back to
			// Lua.
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_total_exp(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.total_exp);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_total_exp(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// Written directly with no range check, so a negative value or any other Int32 is
			// stored as given.
			self.total_exp = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_god_lvl(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.god_lvl);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_god_lvl(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// Each field here is set on its own; changing total_exp or god_exp through these
			// bindings does not touch god_lvl.
			self.god_lvl = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_god_exp(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.god_exp);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_god_exp(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.god_exp = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_property1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			// property1, value1, is_percent1 and is_pvp1 form the first of three parallel groups;
			// the groups ending in 2 and 3 use callbacks of the same shape.
			pushValue(l, self.property1);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_property1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.property1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_value1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.value1);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_value1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.value1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_percent1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_percent1);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_percent1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			// Even the is_ fields are read as Int32 here, so Lua writes them as numbers, not
			// booleans.
			checkType(l, 2, out v);
			self.is_percent1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_pvp1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_pvp1);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_pvp1(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.is_pvp1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_property2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.property2);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_property2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// Each group's fields are stored separately, so setting property2 leaves property1 and
			// property3 unchanged.
			self.property2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_value2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.value2);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_value2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.value2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_percent2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_percent2);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_percent2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.is_percent2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_pvp2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_pvp2);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_pvp2(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.is_pvp2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_property3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.property3);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_property3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// Group three mirrors groups one and two; a fourth group would need its own get_ and
			// set_ pair here plus an addMember line in reg.
			self.property3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_value3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.value3);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_value3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.value3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_percent3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_percent3);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_percent3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.is_percent3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_is_pvp3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.is_pvp3);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_is_pvp3(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.is_pvp3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ids(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			pushValue(l, true);
			// ids is pushed as a single value, and its setter reads one Int32 from slot 2, so on
			// the Lua side it is one number rather than a list.
			pushValue(l, self.ids);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ids(IntPtr l)
	{
		try
		{
			TypePetGod self = (TypePetGod)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.ids = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	public static void reg(IntPtr l)
	{
		// getTypeTable opens the table that the following addMember calls fill, so it must come
		// first and createTypeMetatable last.
		getTypeTable(l, "TypePetGod");
		// Methods are added without a name string, unlike the fields below, which pass their Lua
		// name explicitly.
		addMember(l, Key);
		// Each field passes its Lua name, its getter and setter pair, and true, which registers it
		// as an instance member read through checkSelf; the name strings are what Lua scripts
		// index.
		addMember(l, "id", get_id, set_id, true);
		addMember(l, "total_exp", get_total_exp, set_total_exp, true);
		addMember(l, "god_lvl", get_god_lvl, set_god_lvl, true);
		addMember(l, "god_exp", get_god_exp, set_god_exp, true);
		addMember(l, "property1", get_property1, set_property1, true);
		addMember(l, "value1", get_value1, set_value1, true);
		addMember(l, "is_percent1", get_is_percent1, set_is_percent1, true);
		addMember(l, "is_pvp1", get_is_pvp1, set_is_pvp1, true);
		addMember(l, "property2", get_property2, set_property2, true);
		addMember(l, "value2", get_value2, set_value2, true);
		addMember(l, "is_percent2", get_is_percent2, set_is_percent2, true);
		addMember(l, "is_pvp2", get_is_pvp2, set_is_pvp2, true);
		addMember(l, "property3", get_property3, set_property3, true);
		addMember(l, "value3", get_value3, set_value3, true);
		addMember(l, "is_percent3", get_is_percent3, set_is_percent3, true);
		addMember(l, "is_pvp3", get_is_pvp3, set_is_pvp3, true);
		addMember(l, "ids", get_ids, set_ids, true);
		// Binds constructor as the function run when Lua creates a TypePetGod, and associates the
		// finished table with typeof(TypePetGod).
		createTypeMetatable(l, constructor, typeof(TypePetGod));
	}
}
