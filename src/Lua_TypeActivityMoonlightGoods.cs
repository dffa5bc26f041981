/*
 * Exposes TypeActivityMoonlightGoods to Lua through SLua. reg builds the Lua type table, attaches
 * Key as a method and ten fields as read/write instance properties, then creates the metatable
 * with constructor as the way to build new instances. Every callback follows one protocol: it
 * pushes true as a success flag, then any result, and returns the count of values pushed;
 * exceptions are routed to error instead. reg must run before Lua code touches the type, because
 * the property names it registers are what map Lua field access onto the get_ and set_ callbacks.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_TypeActivityMoonlightGoods : LuaObject {
	public Lua_TypeActivityMoonlightGoods() {}
	/// <summary>
	/// Lua-side constructor: it reads nothing from the stack, builds a default instance and returns
	/// 2, so Lua receives the true flag followed by the new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var o = new TypeActivityMoonlightGoods();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Any exception thrown while building or pushing is passed to error, and error's
			// return value becomes the number of results handed back to Lua.
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls Key on the instance that checkSelf takes from stack slot 1; a missing or wrong self
	/// throws inside the try and ends in error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Property getters push the success flag, then the field value, and return 2; for example,
	/// reading obj.award_type from Lua runs this with obj in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award_type(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award_type(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			// Slot 2 holds the value being assigned; checkType reads it as a string, and that
			// string is stored as is.
			checkType(l,2,out v);
			self.award_type=v;
			pushValue(l,true);
			// Setters return 1 because only the success flag is pushed; the assignment gives no
			// other value back to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.weight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.weight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemid(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemnum(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemnum(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moneyid(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneyid(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_price(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.price);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_price(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.price=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_discount_min(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount_min);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_discount_min(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.discount_min=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_discount_max(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_discount_max(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.discount_max=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_daily_times(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.daily_times);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_daily_times(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.daily_times=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeActivityMoonlightGoods self=(TypeActivityMoonlightGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the table named TypeActivityMoonlightGoods, and addMember(l,Key) adds a
	/// method. Each named addMember pairs a getter with a setter, and the trailing true marks it as
	/// an instance property.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityMoonlightGoods");
		addMember(l,Key);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"price",get_price,set_price,true);
		addMember(l,"discount_min",get_discount_min,set_discount_min,true);
		addMember(l,"discount_max",get_discount_max,set_discount_max,true);
		addMember(l,"daily_times",get_daily_times,set_daily_times,true);
		addMember(l,"id",get_id,set_id,true);
		// createTypeMetatable finishes the table and ties constructor to the C# type; it runs
		// last, after all members have been added.
		createTypeMetatable(l,constructor, typeof(TypeActivityMoonlightGoods));
	}
}
