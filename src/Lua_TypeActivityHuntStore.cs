/*
 * Exposes TypeActivityHuntStore to Lua through SLua: a constructor, the Key method and ten int
 * fields, each field with a getter and a setter. Every wrapper follows one convention. It pushes
 * true as a success flag, then any result, and returns the number of values pushed. Any exception
 * is caught and turned into a Lua error through error, so none escapes into the native caller. reg
 * ties the wrappers to Lua names so that scripts can create the type and read or write its fields.
 */
using System;
using SLua;
/// <summary>
/// Inherits the stack helpers pushValue, checkSelf, checkType and error from LuaObject, so every
/// wrapper is static and receives only the Lua state pointer.
/// </summary>
public class Lua_TypeActivityHuntStore : LuaObject {
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction native callback, which ahead-of-time
	/// platforms need so that Lua can call back into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityHuntStore o;
			// Uses the parameterless constructor and reads no Lua arguments, so any arguments
			// passed to the call are ignored.
			o=new TypeActivityHuntStore();
			pushValue(l,true);
			pushValue(l,o);
			// Two values: the success flag and then the new object.
			return 2;
		}
		catch(Exception e) {
			// error receives the exception, and its return value becomes this callback's result
			// count.
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack slot 1, and the cast throws if it is not a
			// TypeActivityHuntStore, which sends control to the catch.
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			// Whatever Key returns is pushed unchanged after the flag.
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award_type(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			// Getters push the current field value after the flag and return 2.
			pushValue(l,self.award_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award_type(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			// The new value is read as an int from argument 2, the slot after the object.
			checkType(l,2,out v);
			self.award_type=v;
			pushValue(l,true);
			// A setter returns only the success flag, so the count is 1, not 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_limit(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_limit(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limit=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemid(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemnum(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemnum(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// No range check is made here; zero or a negative int is stored exactly as given.
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_moneyid(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_moneyid(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_moneynum(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_moneynum(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.moneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.score);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Like every setter in this class, this one writes the field directly and leaves the
			// other fields unchanged.
			self.score=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.weight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// weight accepts any int, zero and negatives included, since no check stands between
			// checkType and the assignment.
			self.weight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_discount(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_discount(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// discount is stored as the raw int; no scaling or clamping happens in this wrapper.
			self.discount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeActivityHuntStore self=(TypeActivityHuntStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// The write touches only the field, and nothing here recomputes or re-registers
			// anything that depends on it.
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the Lua table named TypeActivityHuntStore, each addMember adds to it, and
	/// createTypeMetatable completes it, so members are added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityHuntStore");
		// Registered by delegate alone, so Lua sees it under the method's own name, Key.
		addMember(l,Key);
		// The trailing true registers each field as an instance member, reached through an object
		// rather than through the type.
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"id",get_id,set_id,true);
		// Links the constructor and the CLR type to the table; no base type is given, unlike the
		// manager bindings.
		createTypeMetatable(l,constructor, typeof(TypeActivityHuntStore));
	}
}
