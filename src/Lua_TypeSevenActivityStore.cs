/// <summary>
/// Exposes TypeSevenActivityStore to Lua through SLua callbacks: a constructor, Key, and
/// getter/setter pairs for eight int fields. Each callback reads the instance from the Lua stack,
/// pushes true on success and returns the count of pushed values: 2 for the constructor, Key and
/// the getters, 1 for the setters. A thrown exception goes to SLua.LuaObject.error, whose return
/// value is passed back instead. reg must run first, since it creates the type table and metatable
/// that map Lua names to these functions.
/// </summary>
public class Lua_TypeSevenActivityStore : SLua.LuaObject
{
	public Lua_TypeSevenActivityStore()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Uses the parameterless constructor and ignores any arguments given from Lua.
			var o = new TypeSevenActivityStore();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			// On failure the count from error replaces the 2 a successful construction returns.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		int result;
		try
		{
			// A value that is not a TypeSevenActivityStore makes this cast throw, and the catch
			// below reports it.
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			// The key comes from TypeSevenActivityStore.Key and is forwarded unchanged, after the
			// true flag.
			int ret = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_award_type(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Getters push true and then the field, returning 2; for example, an award_type of 4
			// reaches Lua as true, 4.
			SLua.LuaObject.pushValue(l, self.award_type);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_award_type(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			// The value is taken from slot 2, after the instance, and converted to int before the
			// field is touched.
			SLua.LuaObject.checkType(l, 2, out v);
			self.award_type = v;
			SLua.LuaObject.pushValue(l, true);
			// Only the flag is pushed, so a setter returns 1 and gives Lua no value back.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_limit(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// limit is stored as a plain int; this getter neither clamps nor checks it.
			SLua.LuaObject.pushValue(l, self.limit);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_limit(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The new limit overwrites the old one without any comparison against itemnum or other
			// fields.
			self.limit = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// itemid and itemnum are separate fields, each with its own getter/setter pair.
			SLua.LuaObject.pushValue(l, self.itemid);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemnum(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemnum);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemnum(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// itemnum is assigned as given, so zero or negative values pass straight through.
			self.itemnum = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_moneyid(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// moneyid is pushed the same way as the other int fields.
			SLua.LuaObject.pushValue(l, self.moneyid);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_moneyid(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// moneyid is assigned directly; nothing here links it to moneynum.
			self.moneyid = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_moneynum(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.moneynum);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_moneynum(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// moneynum is replaced without being checked against original_money.
			self.moneynum = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_original_money(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// original_money is a field of its own and is not derived from moneynum here.
			SLua.LuaObject.pushValue(l, self.original_money);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_original_money(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.original_money = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_openday(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.openday);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_openday(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityStore self = (TypeSevenActivityStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// openday exists on both the store and TypeSevenActivity, but each class wraps its own
			// field.
			self.openday = v;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(System.IntPtr l)
	{
		// Opens the type table under the Lua name TypeSevenActivityStore; the members added below
		// go into it.
		SLua.LuaObject.getTypeTable(l, "TypeSevenActivityStore");
		// Key is the only method registered; everything else is a property.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// The true argument registers each property on instances, pairing the getter and setter
		// above under the quoted Lua name.
		SLua.LuaObject.addMember(l, "award_type", new LuaInterface.LuaCSFunction(get_award_type), new LuaInterface.LuaCSFunction(set_award_type), true);
		SLua.LuaObject.addMember(l, "limit", new LuaInterface.LuaCSFunction(get_limit), new LuaInterface.LuaCSFunction(set_limit), true);
		SLua.LuaObject.addMember(l, "itemid", new LuaInterface.LuaCSFunction(get_itemid), new LuaInterface.LuaCSFunction(set_itemid), true);
		SLua.LuaObject.addMember(l, "itemnum", new LuaInterface.LuaCSFunction(get_itemnum), new LuaInterface.LuaCSFunction(set_itemnum), true);
		SLua.LuaObject.addMember(l, "moneyid", new LuaInterface.LuaCSFunction(get_moneyid), new LuaInterface.LuaCSFunction(set_moneyid), true);
		SLua.LuaObject.addMember(l, "moneynum", new LuaInterface.LuaCSFunction(get_moneynum), new LuaInterface.LuaCSFunction(set_moneynum), true);
		SLua.LuaObject.addMember(l, "original_money", new LuaInterface.LuaCSFunction(get_original_money), new LuaInterface.LuaCSFunction(set_original_money), true);
		SLua.LuaObject.addMember(l, "openday", new LuaInterface.LuaCSFunction(get_openday), new LuaInterface.LuaCSFunction(set_openday), true);
		// Creates the metatable for typeof(TypeSevenActivityStore) with constructor as its
		// creation function. Unlike the manager's registration, no base type is passed.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSevenActivityStore));
	}
}
