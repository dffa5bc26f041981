/*
 * Exposes TypeFashionStrength objects to Lua scripts through SLua, with a constructor, the Key
 * method, and a getter and setter for each of eighteen members. Each callback reads its inputs
 * from the Lua stack and works on the C# object. It then pushes true followed by any result and
 * returns the number of values it pushed. If an exception is thrown, the callback hands it to
 * SLua's error helper instead. The reg method binds every callback to the Lua name
 * TypeFashionStrength, and scripts can only reach these callbacks after reg has run on their Lua
 * state.
 */
using UnityEngine;

/// <summary>
/// Inherits from SLua.LuaObject so that reg can call getTypeTable, addMember and
/// createTypeMetatable without qualification; the callbacks still name SLua.LuaObject explicitly
/// for their stack helpers.
/// </summary>
public class Lua_TypeFashionStrength : SLua.LuaObject {
	/// <summary>
	/// Every member of this class is static, so this instance constructor does nothing; Lua creates
	/// TypeFashionStrength objects through the static constructor callback below.
	/// </summary>
	public Lua_TypeFashionStrength() {}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method as a LuaCSFunction under
	/// ahead-of-time compilation such as IL2CPP; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// Builds a TypeFashionStrength with its parameterless constructor; no argument is read
			// from the stack, so any values a script passes to the call are ignored.
			var ret = new TypeFashionStrength();
			// Lua receives two values in order: the status true, then the new object, which
			// matches the return count of 2.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			// The exception goes to SLua's error helper, and that helper's return value becomes
			// the result count, so the exception does not propagate out of this callback into
			// native Lua code.
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// Stack slot 1 holds the object the script called the method on; if that object is not
			// a TypeFashionStrength, the cast throws and the catch reports the error to Lua.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			// Key takes no Lua arguments, and its result is pushed after the true status; this
			// wrapper keeps no copy of the result, so each call from Lua runs Key again.
			var ret = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			// Each getter reads one member of the object in slot 1 and pushes true and that
			// member's value, returning 2; it reads no other stack slot.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.level);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			// Each setter takes the object from slot 1 and the new value from slot 2, which is
			// where the assigned value sits when a script writes to the member.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// If slot 2 does not pass the Int32 check, the assignment on the next line is never
			// reached and level keeps its previous value.
			SLua.LuaObject.checkType(l,2,out v);
			self.level = v;
			// A setter pushes only the true status and returns 1, so an assignment gives Lua no
			// value back.
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_is_percent(System.IntPtr l) {
		try {
			// is_percent is read as Int32, so Lua sees a number here, not a boolean.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.is_percent);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_is_percent(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Writing is_percent also requires a value that converts to Int32; a script must pass
			// a number here, not true or false.
			SLua.LuaObject.checkType(l,2,out v);
			self.is_percent = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_talent(System.IntPtr l) {
		try {
			// The talent getter pushes a string, unlike every other member of this class, which is
			// Int32.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.talent);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_talent(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.String v;
			// talent is the only member whose slot 2 is read as System.String rather than Int32.
			SLua.LuaObject.checkType(l,2,out v);
			self.talent = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_item_id(System.IntPtr l) {
		try {
			// The three cost_item members are separate values; this getter returns cost_item_id on
			// its own, with nothing linking it to cost_item_num or cost_item_sum.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cost_item_id);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_item_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Each setter writes only its own member. For example, after a script sets
			// cost_item_num to 5, cost_item_sum still holds whatever value it had before, because
			// nothing here recalculates it.
			self.cost_item_id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_item_num(System.IntPtr l) {
		try {
			// The cost_item_num getter pushes the stored member as it stands, with no scaling or
			// conversion beyond the push.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cost_item_num);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_item_num(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cost_item_num = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_item_sum(System.IntPtr l) {
		try {
			// The cost_item_sum getter returns its own stored member and does not compute it from
			// cost_item_num.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cost_item_sum);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_item_sum(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cost_item_sum = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_money_id(System.IntPtr l) {
		try {
			// The three cost_money members follow the same pattern as the cost_item members, each
			// exchanged as a separate Int32.
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cost_money_id);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_money_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The cost_money_id setter assigns the member directly, with no range check on the id.
			self.cost_money_id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_money_num(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cost_money_num);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_money_num(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The cost_money_num setter accepts any value that passes checkType as Int32, so zero
			// and negative numbers are stored unchanged.
			self.cost_money_num = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_money_sum(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The cost_money_sum getter returns its own stored member and is not derived from
			// cost_money_num.
			SLua.LuaObject.pushValue(l, self.cost_money_sum);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_money_sum(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The cost_money_sum setter writes that member only, and no other cost member changes
			// as a result.
			self.cost_money_sum = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value_1(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// value_1 through value_5 are five separately named members with their own callbacks,
			// so Lua reaches them as five names, not as an array it can index.
			SLua.LuaObject.pushValue(l, self.value_1);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value_1(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value_1 setter follows the same Int32 path as the other numeric setters.
			self.value_1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value_2(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.value_2);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value_2(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value_2 setter writes only value_2; the other value members are left as they
			// were.
			self.value_2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value_3(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.value_3);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value_3(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value_3 setter writes only value_3.
			self.value_3 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value_4(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.value_4);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value_4(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value_4 setter writes only value_4.
			self.value_4 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value_5(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.value_5);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value_5(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value_5 setter writes only value_5, the last of the five value members.
			self.value_5 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_extra_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// extra_id and extra_value have separate getter and setter pairs, so a script can
			// change one without touching the other.
			SLua.LuaObject.pushValue(l, self.extra_id);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_extra_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The extra_id setter writes only extra_id, and nothing here checks that it matches
			// extra_value.
			self.extra_id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_extra_value(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The extra_value getter reads extra_value as an Int32 and pushes it unchanged.
			SLua.LuaObject.pushValue(l, self.extra_value);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_extra_value(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The extra_value setter stores any Int32 that the script passes.
			self.extra_value = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ids(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// ids and id are two distinct members, each an Int32 with its own callbacks; reading
			// one never returns the other.
			SLua.LuaObject.pushValue(l, self.ids);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ids(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The ids setter writes only ids, and id keeps its value.
			self.ids = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The id getter pushes the current id of the object in slot 1.
			SLua.LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			TypeFashionStrength self = (TypeFashionStrength)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The id setter changes only this object's id, and this wrapper holds no cached result
			// from Key that could go stale.
			self.id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// The registration order is required: getTypeTable must open the table before addMember can
	/// add to it, and createTypeMetatable must run last to finish the binding.
	/// </summary>
	public static void reg(System.IntPtr l) {
		// Opens the table that Lua will know as TypeFashionStrength; every addMember call below
		// adds an entry to this table.
		getTypeTable(l,"TypeFashionStrength");
		// Registers Key as a callable method under the callback's own name.
		addMember(l,Key);
		// Each line pairs a getter and a setter under a Lua member name. The final true marks it
		// as an instance member, so Lua reads it through an object, whereas the false used for It
		// in the manager binding marks a static one.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"is_percent",get_is_percent,set_is_percent,true);
		addMember(l,"talent",get_talent,set_talent,true);
		addMember(l,"cost_item_id",get_cost_item_id,set_cost_item_id,true);
		addMember(l,"cost_item_num",get_cost_item_num,set_cost_item_num,true);
		addMember(l,"cost_item_sum",get_cost_item_sum,set_cost_item_sum,true);
		addMember(l,"cost_money_id",get_cost_money_id,set_cost_money_id,true);
		addMember(l,"cost_money_num",get_cost_money_num,set_cost_money_num,true);
		addMember(l,"cost_money_sum",get_cost_money_sum,set_cost_money_sum,true);
		addMember(l,"value_1",get_value_1,set_value_1,true);
		addMember(l,"value_2",get_value_2,set_value_2,true);
		addMember(l,"value_3",get_value_3,set_value_3,true);
		addMember(l,"value_4",get_value_4,set_value_4,true);
		addMember(l,"value_5",get_value_5,set_value_5,true);
		addMember(l,"extra_id",get_extra_id,set_extra_id,true);
		addMember(l,"extra_value",get_extra_value,set_extra_value,true);
		addMember(l,"ids",get_ids,set_ids,true);
		addMember(l,"id",get_id,set_id,true);
		// Finishes the table and binds constructor and the C# type, so creating a
		// TypeFashionStrength from Lua goes through the constructor callback above.
		createTypeMetatable(l,constructor, typeof(TypeFashionStrength));
	}
}
