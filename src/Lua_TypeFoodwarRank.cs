/// <summary>
/// Binds the TypeFoodwarRank record to Lua via SLua. Scripts can construct records, call Key, and
/// get or set four int fields: rank_min, award, rank_max and id. A getter pushes true and the field
/// and returns 2. A setter takes the int at stack slot 2, stores it, pushes true and returns 1. Any
/// exception goes to SLua.LuaObject.error, whose return value is passed back to Lua. Each setter
/// writes only its own field, and nothing in these callbacks relates rank_min to rank_max. reg
/// registers all members and creates the metatable without a parent type.
/// </summary>
public class Lua_TypeFoodwarRank : SLua.LuaObject
{
	public Lua_TypeFoodwarRank()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// No Lua arguments are read. The success flag and the new record make two values.
			TypeFoodwarRank o = new TypeFoodwarRank();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		int numArgs1;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			// The record computes its own key, which is forwarded as an int without change.
			numArgs1 = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, numArgs1);
			return 2;
		}
		catch (System.Exception e)
		{
			numArgs1 = SLua.LuaObject.error(l, e);
		}
		return numArgs1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rank_min(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Reads the live field on each access, so a set_rank_min done earlier from Lua is
			// visible here at once.
			SLua.LuaObject.pushValue(l, self.rank_min);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rank_min(System.IntPtr l)
	{
		int numArgs2;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			int arg2;
			// For rec.rank_min = 3, slot 1 is rec and slot 2 is 3, so arg2 becomes 3 and is stored
			// unchecked.
			SLua.LuaObject.checkType(l, 2, out arg2);
			self.rank_min = arg2;
			SLua.LuaObject.pushValue(l, true);
			// Returning 1 says only the flag was pushed, because the assignment has no result for
			// Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			numArgs2 = SLua.LuaObject.error(l, e);
		}
		return numArgs2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_award(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.award);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_award(System.IntPtr l)
	{
		int numArgs2;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			int arg2;
			SLua.LuaObject.checkType(l, 2, out arg2);
			// Same flow as the other setters. The award int from slot 2 replaces the field
			// directly.
			self.award = arg2;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			numArgs2 = SLua.LuaObject.error(l, e);
		}
		return numArgs2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rank_max(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.rank_max);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rank_max(System.IntPtr l)
	{
		int numArgs2;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			int arg2;
			SLua.LuaObject.checkType(l, 2, out arg2);
			// Written on its own, so setting rank_max to 2 after rank_min is 3 leaves the record
			// with rank_min above rank_max.
			self.rank_max = arg2;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			numArgs2 = SLua.LuaObject.error(l, e);
		}
		return numArgs2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.id);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		int numArgs2;
		try
		{
			TypeFoodwarRank self = (TypeFoodwarRank)SLua.LuaObject.checkSelf(l);
			int arg2;
			SLua.LuaObject.checkType(l, 2, out arg2);
			// Changing id here changes the record in place. Any key derived from the record's
			// fields will reflect the new value.
			self.id = arg2;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			numArgs2 = SLua.LuaObject.error(l, e);
		}
		return numArgs2;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeFoodwarRank");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// The getter and setter pair makes rank_min writable from Lua. The trailing true marks it
		// as an instance member that needs a record in slot 1.
		SLua.LuaObject.addMember(l, "rank_min", new LuaInterface.LuaCSFunction(get_rank_min), new LuaInterface.LuaCSFunction(set_rank_min), true);
		SLua.LuaObject.addMember(l, "award", new LuaInterface.LuaCSFunction(get_award), new LuaInterface.LuaCSFunction(set_award), true);
		// Registered the same way as rank_min, so the two bounds are read and written
		// independently.
		SLua.LuaObject.addMember(l, "rank_max", new LuaInterface.LuaCSFunction(get_rank_max), new LuaInterface.LuaCSFunction(set_rank_max), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		// No parent type is given, so Lua sees only these members and the constructor.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeFoodwarRank));
	}
}
