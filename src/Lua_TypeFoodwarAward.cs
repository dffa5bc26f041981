/// <summary>
/// Binds the TypeFoodwarAward record to Lua through SLua. Scripts get a constructor, the Key
/// method, and read-write access to the int fields target, award and id. Each getter pushes true
/// and the field value and returns 2. Each setter reads the new int from stack slot 2, assigns it,
/// pushes only true and returns 1. Any exception is handed to SLua.LuaObject.error, and its return
/// value is passed back. reg registers every member and creates the metatable without a parent
/// type.
/// </summary>
public class Lua_TypeFoodwarAward : SLua.LuaObject
{
	public Lua_TypeFoodwarAward()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Takes no Lua arguments and yields two values: true, then the new record.
			TypeFoodwarAward o = new TypeFoodwarAward();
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
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
			// The record computes its own key. The int is forwarded unchanged.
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
	public static int get_target(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The field is read at call time, so Lua always sees the current value rather than a
			// cached one.
			SLua.LuaObject.pushValue(l, self.target);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_target(System.IntPtr l)
	{
		int numArgs2;
		try
		{
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
			int arg2;
			// For the Lua statement rec.target = 7, slot 1 holds rec and slot 2 holds 7, so arg2
			// is 7 and target becomes 7.
			SLua.LuaObject.checkType(l, 2, out arg2);
			self.target = arg2;
			SLua.LuaObject.pushValue(l, true);
			// Only the flag was pushed, so 1 is returned; an assignment gives Lua no value back.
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
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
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
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
			int arg2;
			SLua.LuaObject.checkType(l, 2, out arg2);
			// Same pattern as set_target: the int from slot 2 overwrites award directly, with no
			// range check in this wrapper.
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
	public static int get_id(System.IntPtr l)
	{
		int result;
		try
		{
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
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
			TypeFoodwarAward self = (TypeFoodwarAward)SLua.LuaObject.checkSelf(l);
			int arg2;
			SLua.LuaObject.checkType(l, 2, out arg2);
			// Setting id from Lua changes the field directly. Whatever Key derives from the record
			// will see the new value on its next call.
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
		SLua.LuaObject.getTypeTable(l, "TypeFoodwarAward");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Both a getter and a setter are passed, so target is writable. The trailing true makes it
		// an instance member, so each access needs a record in slot 1 for checkSelf.
		SLua.LuaObject.addMember(l, "target", new LuaInterface.LuaCSFunction(get_target), new LuaInterface.LuaCSFunction(set_target), true);
		SLua.LuaObject.addMember(l, "award", new LuaInterface.LuaCSFunction(get_award), new LuaInterface.LuaCSFunction(set_award), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		// No parent type is named, so Lua sees only the members added above plus the constructor.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeFoodwarAward));
	}
}
