/// <summary>
/// Exposes TypeSevenActivity to Lua through SLua. Each static function is a callback that receives
/// the Lua state handle, reads the instance and any argument from the Lua stack, touches one member
/// of the object and pushes the results back. On success a callback pushes true followed by any
/// values and returns how many it pushed, so the constructor, Key and the getters return 2 and the
/// setters return 1. Any exception is handed to SLua.LuaObject.error instead, and its return value
/// becomes the result. The class keeps no state of its own, and none of the callbacks can be
/// reached from scripts until reg has built the type table that maps Lua names to them.
/// </summary>
public class Lua_TypeSevenActivity : SLua.LuaObject
{
	public Lua_TypeSevenActivity()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Builds the object with its parameterless constructor, so any arguments the Lua call
			// passed are ignored. The success flag is pushed first and the new object second,
			// which gives the count of 2.
			var o = new TypeSevenActivity();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			// If construction throws, error reports the exception to Lua, and its return value is
			// passed back as the result count instead of 2.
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
			// checkSelf fetches the instance the call was made on. If that value is not a
			// TypeSevenActivity, the cast throws and the catch below reports the failure.
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			// The key is computed by TypeSevenActivity.Key itself and only forwarded here; for
			// example, a Key of 7 reaches Lua as the pair true, 7.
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
			// Every getter in this class has this shape: fetch the instance, push true, push the
			// field, return 2. Only the field read differs.
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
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
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			// The new value is read from stack slot 2, the position just after the instance. The
			// field is assigned only after checkType has produced v, so a value checkType rejects
			// never reaches award_type.
			SLua.LuaObject.checkType(l, 2, out v);
			self.award_type = v;
			// Setters push only the success flag, so they return 1 and hand no value back to Lua.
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
	public static int get_desc(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Same getter shape, here pushing the string field desc.
			SLua.LuaObject.pushValue(l, self.desc);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_desc(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			string v;
			// String setters use the string overload of checkType on slot 2. Apart from that they
			// match the int setters.
			SLua.LuaObject.checkType(l, 2, out v);
			self.desc = v;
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
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// openday is pushed as an int, the same way as award_type.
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
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The assignment replaces openday outright; no range or previous value is checked
			// here.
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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_title(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// title is the second string field, so it goes through the string pushValue overload.
			SLua.LuaObject.pushValue(l, self.title);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_title(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The Lua value converted by checkType replaces title.
			self.title = v;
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
	public static int get_type(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// type is an int field whose Lua name is "type"; scripts reach it through the name
			// registered in reg, not through this C# method name.
			SLua.LuaObject.pushValue(l, self.type);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_type(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.type = v;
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
	public static int get_tasktype(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// tasktype is read straight from the instance; nothing is cached between calls.
			SLua.LuaObject.pushValue(l, self.tasktype);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_tasktype(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.tasktype = v;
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
	public static int get_count(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// count is an ordinary int field on TypeSevenActivity and is pushed like the others.
			SLua.LuaObject.pushValue(l, self.count);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_count(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.count = v;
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
	public static int get_award(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// award is a separate int field from award_type, with its own getter/setter pair.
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
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.award = v;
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
	public static int get_is_select_one(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// is_select_one is stored and pushed as an int, so Lua receives a number, not a
			// boolean.
			SLua.LuaObject.pushValue(l, self.is_select_one);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_is_select_one(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Because the field is an int, a Lua script must pass a number here; checkType does
			// the conversion.
			self.is_select_one = v;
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
	public static int get_gotos(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// gotos is exposed as a plain int, like the fields before it.
			SLua.LuaObject.pushValue(l, self.gotos);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_gotos(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.gotos = v;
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
	public static int get_id(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// id is the last field wrapped in this class.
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
		int result;
		try
		{
			TypeSevenActivity self = (TypeSevenActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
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
		// Starts the type table under the Lua name TypeSevenActivity. The addMember calls below
		// fill this table, so this call has to come first.
		SLua.LuaObject.getTypeTable(l, "TypeSevenActivity");
		// Key is added as a method; no explicit Lua name is passed for it.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each property line pairs a getter and a setter under one Lua field name, and the final
		// true registers it as an instance member. For example, obj.award_type = 3 in Lua reaches
		// set_award_type.
		SLua.LuaObject.addMember(l, "award_type", new LuaInterface.LuaCSFunction(get_award_type), new LuaInterface.LuaCSFunction(set_award_type), true);
		SLua.LuaObject.addMember(l, "desc", new LuaInterface.LuaCSFunction(get_desc), new LuaInterface.LuaCSFunction(set_desc), true);
		SLua.LuaObject.addMember(l, "openday", new LuaInterface.LuaCSFunction(get_openday), new LuaInterface.LuaCSFunction(set_openday), true);
		SLua.LuaObject.addMember(l, "title", new LuaInterface.LuaCSFunction(get_title), new LuaInterface.LuaCSFunction(set_title), true);
		SLua.LuaObject.addMember(l, "type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type), true);
		SLua.LuaObject.addMember(l, "tasktype", new LuaInterface.LuaCSFunction(get_tasktype), new LuaInterface.LuaCSFunction(set_tasktype), true);
		SLua.LuaObject.addMember(l, "count", new LuaInterface.LuaCSFunction(get_count), new LuaInterface.LuaCSFunction(set_count), true);
		SLua.LuaObject.addMember(l, "award", new LuaInterface.LuaCSFunction(get_award), new LuaInterface.LuaCSFunction(set_award), true);
		SLua.LuaObject.addMember(l, "is_select_one", new LuaInterface.LuaCSFunction(get_is_select_one), new LuaInterface.LuaCSFunction(set_is_select_one), true);
		SLua.LuaObject.addMember(l, "gotos", new LuaInterface.LuaCSFunction(get_gotos), new LuaInterface.LuaCSFunction(set_gotos), true);
		// Adding a field to the Lua view takes a new get_/set_ pair plus a line like this one,
		// placed before the metatable is created.
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		// Finishes registration by creating the metatable for typeof(TypeSevenActivity), with
		// constructor as the function that builds new instances from Lua.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSevenActivity));
	}
}
