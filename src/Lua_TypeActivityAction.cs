/*
 * Binds TypeActivityAction to Lua through SLua: reg fills the type table with the Key method and
 * ten read-write fields, then attaches a metatable whose constructor callback creates new
 * instances. Each callback gets only the Lua state pointer, finds the target object at stack slot
 * 1 through checkSelf, reads any new value from slot 2 and pushes its results. A true flag is
 * pushed first, so the returned count includes it: constructor, Key and getters return 2, setters
 * return 1. Exceptions are caught inside each callback and passed to error, whose return value
 * becomes the result.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields; all work happens in the static callbacks, which see only the Lua stack and the
/// objects on it.
/// </summary>
public class Lua_TypeActivityAction : SLua.LuaObject
{

	public Lua_TypeActivityAction()
	{
	}
	/// <summary>
	/// Ignores any Lua arguments and builds the object with its parameterless constructor; the
	/// caller receives true and then the new TypeActivityAction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction o = new TypeActivityAction();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			// Two values were pushed, the flag and the object; returning a smaller count would
			// leave Lua without the new object.
			result = 2;
		}
		catch (Exception e)
		{
			// Any exception from construction ends here; error reports it to Lua and its return
			// count is used in place of the normal two.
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
			// checkSelf takes the receiver from slot 1; if that value is not a TypeActivityAction
			// the explicit cast throws InvalidCastException, which the catch turns into a Lua
			// error rather than letting it leave the native callback.
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			// Key is computed on the C# object at each call and nothing is cached here, so Lua
			// always sees the current result.
			int d = typeActivityAction.Key();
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
	public static int get_time1(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// time1 is a string field and is pushed to Lua as it stands.
			SLua.LuaObject.pushValue(l, typeActivityAction.time1);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_time1(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			string id;
			// Slot 2 holds the new value because slot 1 is the receiver; the local is called id
			// even though it carries the time1 string.
			SLua.LuaObject.checkType(l, 2, out id);
			// The string is stored with no check on format or length; whatever Lua passed replaces
			// the old value.
			typeActivityAction.time1 = id;
			SLua.LuaObject.pushValue(l, true);
			// Setters push only the success flag, so Lua receives true and no echo of the assigned
			// value.
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_award_pro(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// award_pro is an int and reaches Lua as a number.
			SLua.LuaObject.pushValue(l, typeActivityAction.award_pro);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_award_pro(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			// For int fields checkType reads slot 2 as an integer; for example obj.award_pro = 5
			// in Lua calls this setter, leaves award_pro at 5 and returns only true.
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityAction.award_pro = id;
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
	public static int get_time2(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// time2, like time1, is a plain string pushed with no conversion.
			SLua.LuaObject.pushValue(l, typeActivityAction.time2);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_time2(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			string id;
			SLua.LuaObject.checkType(l, 2, out id);
			// time2, time3 and time4 follow the same path as time1: the string from slot 2 is
			// written straight to the field.
			typeActivityAction.time2 = id;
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
	public static int get_time3(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.time3);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_time3(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			string id;
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityAction.time3 = id;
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
	public static int get_time4(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.time4);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_time4(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			string id;
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityAction.time4 = id;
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
	public static int get_action_id(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// action_id is pushed as its current int value; nothing here looks up what it refers
			// to.
			SLua.LuaObject.pushValue(l, typeActivityAction.action_id);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_action_id(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// No range or duplicate check happens here; a negative or repeated action_id is stored
			// just as Lua passed it.
			typeActivityAction.action_id = id;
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
	public static int get_action_num(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.action_num);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_action_num(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// action_num is written as given; zero or negative counts are not rejected by this
			// setter.
			typeActivityAction.action_num = id;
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
	public static int get_money_id(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.money_id);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_money_id(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// money_id and money_num are independent fields; setting one here leaves the other
			// unchanged.
			typeActivityAction.money_id = id;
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
	public static int get_money_num(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.money_num);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_money_num(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			typeActivityAction.money_num = id;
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
	public static int get_award_type(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction.award_type);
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
			TypeActivityAction typeActivityAction = (TypeActivityAction)SLua.LuaObject.checkSelf(l);
			int id;
			SLua.LuaObject.checkType(l, 2, out id);
			// award_type is stored as a bare int; this binding does not limit it to any set of
			// values.
			typeActivityAction.award_type = id;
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
	/// Needs a live Lua state; getTypeTable opens the TypeActivityAction table that every addMember
	/// call below writes into, and createTypeMetatable finishes it, so new members belong between
	/// those two calls.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeActivityAction");
		// The one-argument addMember registers Key as a method under the delegate's method name,
		// unlike the named field entries below.
		SLua.LuaObject.addMember(l, new LuaCSFunction(Key));
		// Each field entry pairs a getter with a setter, and true marks it as an instance member,
		// matching callbacks that read the object from slot 1.
		SLua.LuaObject.addMember(l, "time1", new LuaCSFunction(get_time1), new LuaCSFunction(set_time1), true);
		SLua.LuaObject.addMember(l, "award_pro", new LuaCSFunction(get_award_pro), new LuaCSFunction(set_award_pro), true);
		SLua.LuaObject.addMember(l, "time2", new LuaCSFunction(get_time2), new LuaCSFunction(set_time2), true);
		SLua.LuaObject.addMember(l, "time3", new LuaCSFunction(get_time3), new LuaCSFunction(set_time3), true);
		SLua.LuaObject.addMember(l, "time4", new LuaCSFunction(get_time4), new LuaCSFunction(set_time4), true);
		SLua.LuaObject.addMember(l, "action_id", new LuaCSFunction(get_action_id), new LuaCSFunction(set_action_id), true);
		SLua.LuaObject.addMember(l, "action_num", new LuaCSFunction(get_action_num), new LuaCSFunction(set_action_num), true);
		SLua.LuaObject.addMember(l, "money_id", new LuaCSFunction(get_money_id), new LuaCSFunction(set_money_id), true);
		SLua.LuaObject.addMember(l, "money_num", new LuaCSFunction(get_money_num), new LuaCSFunction(set_money_num), true);
		SLua.LuaObject.addMember(l, "award_type", new LuaCSFunction(get_award_type), new LuaCSFunction(set_award_type), true);
		// constructor becomes the callback Lua uses to create a TypeActivityAction; unlike the
		// manager binding, no parent type is given.
		SLua.LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(TypeActivityAction));
	}
}
