/*
 * Exposes TypeHeroWake objects to Lua through SLua: a constructor, the Key method, and a
 * getter/setter pair for each of sixteen fields. Every callback follows one protocol. It finds its
 * target object on the Lua stack with checkSelf, pushes a true flag followed by any result, and
 * returns how many values it pushed. Any exception is caught and passed to error, whose return
 * value becomes the callback's result. reg must run against a Lua state before scripts can use the
 * type, because it fills the type table with these callbacks and then binds the constructor to
 * TypeHeroWake.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;
public class Lua_TypeHeroWake : LuaObject {
	/// <summary>
	/// Builds the object with the parameterless constructor and reads no Lua arguments. It returns
	/// 2 because it pushes the true flag and then the new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroWake o;
			o=new TypeHeroWake();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards to the object's own Key method and hands its result back behind the true flag, so
	/// the count of 2 covers the flag plus one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// The explicit cast throws if checkSelf yields an object of another type, and that
			// exception goes through error like any other failure in this callback.
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			// Because the assignment comes after this read, an exception raised while reading the
			// argument leaves need_level unchanged.
			checkType(l,2,out v);
			self.need_level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_total_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_total_property_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_total_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			string v;
			// Reads a string rather than an int from index 2, which matches the field's type; the
			// rest of the setter shape is the same.
			checkType(l,2,out v);
			self.extra_total_property_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_1(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_1(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_2(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_2(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_3(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_3(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_4(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_4(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_wake_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_wake_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_wake_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_wake_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_wake_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_wake_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_host_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.host_wake_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_host_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.host_wake_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_same_hero_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.same_hero_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_same_hero_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.same_hero_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_property(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_property(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.extra_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.extra_property_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_host_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.host_money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_host_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.host_money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Order matters. getTypeTable opens the table for the Lua name, the addMember calls fill it,
	/// and createTypeMetatable finishes it with the constructor and the C# type, so members must be
	/// added between the first and last calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroWake");
		// Key is added as a method under its own name, with no getter/setter pair, so Lua calls it
		// as a function on the object.
		addMember(l,Key);
		// Each entry gives the Lua-visible name, then the getter and setter, and the trailing true
		// marks the pair as instance members read through an object. The names repeat the C# field
		// names so scripts use the same spelling.
		addMember(l,"need_level",get_need_level,set_need_level,true);
		// The only string-typed property, so Lua assignments to it go through the string read in
		// set_extra_total_property_value.
		addMember(l,"extra_total_property_value",get_extra_total_property_value,set_extra_total_property_value,true);
		addMember(l,"need_item_1",get_need_item_1,set_need_item_1,true);
		addMember(l,"need_item_2",get_need_item_2,set_need_item_2,true);
		addMember(l,"need_item_3",get_need_item_3,set_need_item_3,true);
		addMember(l,"need_item_4",get_need_item_4,set_need_item_4,true);
		addMember(l,"need_wake_id",get_need_wake_id,set_need_wake_id,true);
		addMember(l,"need_wake_num",get_need_wake_num,set_need_wake_num,true);
		addMember(l,"host_wake_num",get_host_wake_num,set_host_wake_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"same_hero_num",get_same_hero_num,set_same_hero_num,true);
		addMember(l,"extra_property",get_extra_property,set_extra_property,true);
		addMember(l,"extra_property_value",get_extra_property_value,set_extra_property_value,true);
		addMember(l,"host_money_num",get_host_money_num,set_host_money_num,true);
		// level is the last accessor pair. Any new field needs its get_/set_ callbacks and a line
		// here before createTypeMetatable, or Lua cannot see it.
		addMember(l,"level",get_level,set_level,true);
		// Passing constructor here is what lets Lua create TypeHeroWake instances, and
		// typeof(TypeHeroWake) ties the finished table to the C# type.
		createTypeMetatable(l,constructor, typeof(TypeHeroWake));
	}
}
