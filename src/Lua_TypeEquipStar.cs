/*
 * Exposes TypeEquipStar to Lua scripts through SLua. reg builds the Lua type table, binding Key
 * plus a getter and setter for each of 26 named data members, and attaches constructor so Lua can
 * create new instances. Every callback follows one stack protocol: it pushes true as a success
 * flag, then any results, and returns how many values it pushed. An exception is caught and handed
 * to error, which produces the failure result instead. Getters and setters find the C# object with
 * checkSelf, and setters read the new value from argument 2 as an int. No state is held between
 * calls.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// The base LuaObject supplies the unqualified helpers used throughout, such as pushValue,
/// checkSelf, checkType, error and the registration calls in reg.
/// </summary>
public class Lua_TypeEquipStar : LuaObject {
	/// <summary>
	/// The attribute lets this static method be handed to the native Lua runtime as a LuaCSFunction
	/// callback, which ahead-of-time compiled platforms need in order to call back into managed
	/// code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Takes no arguments from Lua and always builds a default TypeEquipStar, so any field
		// values must be set afterwards through the setters below.
		try {
			TypeEquipStar o;
			o=new TypeEquipStar();
			// The leading true tells the calling Lua code that the call succeeded; the new object
			// follows as the second value, which is why 2 is returned rather than 1.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Any exception is routed to error instead of propagating across the native callback
			// boundary into the Lua runtime, and error's result becomes this callback's return
			// count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the Lua argument in slot 1, the object the method was called on, and
			// the cast requires it to be a TypeEquipStar; a wrong or missing self throws here and
			// is reported through error.
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			// Key takes no arguments from Lua; whatever it returns is pushed unchanged after the
			// success flag.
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
	/// Runs once per Lua state during binding setup. getTypeTable opens the table named
	/// TypeEquipStar, each addMember call fills it, and createTypeMetatable finishes it, so that
	/// call has to come after all the members.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStar");
		// Key is passed as a delegate alone, so it is registered as a callable method under its
		// own name rather than as a readable property.
		addMember(l,Key);
		// Each property entry pairs a getter with a setter. The trailing true registers it on
		// instances, so Lua reads and writes it as obj.quality on an object rather than on the
		// type table.
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"need_level",get_need_level,set_need_level,true);
		addMember(l,"position",get_position,set_position,true);
		addMember(l,"star_lvl",get_star_lvl,set_star_lvl,true);
		addMember(l,"propertyid",get_propertyid,set_propertyid,true);
		addMember(l,"need_exp",get_need_exp,set_need_exp,true);
		addMember(l,"base_property",get_base_property,set_base_property,true);
		addMember(l,"total_property",get_total_property,set_total_property,true);
		addMember(l,"extra_property",get_extra_property,set_extra_property,true);
		addMember(l,"add_property",get_add_property,set_add_property,true);
		addMember(l,"add_exp",get_add_exp,set_add_exp,true);
		addMember(l,"add_luck",get_add_luck,set_add_luck,true);
		// The money and luck entries come in numbered groups. Each name maps only to its own
		// getter and setter, and nothing in this registration ties one entry of a group to
		// another.
		addMember(l,"money_id_1",get_money_id_1,set_money_id_1,true);
		addMember(l,"money_num_1",get_money_num_1,set_money_num_1,true);
		addMember(l,"money_id_2",get_money_id_2,set_money_id_2,true);
		addMember(l,"money_num_2",get_money_num_2,set_money_num_2,true);
		addMember(l,"chip_num",get_chip_num,set_chip_num,true);
		addMember(l,"luck_num1",get_luck_num1,set_luck_num1,true);
		addMember(l,"success_rate1",get_success_rate1,set_success_rate1,true);
		addMember(l,"luck_num2",get_luck_num2,set_luck_num2,true);
		addMember(l,"success_rate2",get_success_rate2,set_success_rate2,true);
		addMember(l,"luck_num3",get_luck_num3,set_luck_num3,true);
		addMember(l,"success_rate3",get_success_rate3,set_success_rate3,true);
		addMember(l,"luck_num4",get_luck_num4,set_luck_num4,true);
		addMember(l,"success_rate4",get_success_rate4,set_success_rate4,true);
		// Entries are looked up by name, so their order among themselves does not affect lookup;
		// only createTypeMetatable must follow them all.
		addMember(l,"id",get_id,set_id,true);
		// Passing constructor here is what makes TypeEquipStar() callable from Lua, and
		// typeof(TypeEquipStar) ties the metatable to the C# type.
		createTypeMetatable(l,constructor, typeof(TypeEquipStar));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			// The value is read at call time, so a getter sees any change made through the
			// matching setter on the same object.
			pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_level(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.position);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star_lvl(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star_lvl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_propertyid(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.propertyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_base_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.base_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_add_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_add_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_add_luck(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_luck);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chip_num(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chip_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_luck_num1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_success_rate1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_luck_num2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_success_rate2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_luck_num3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_success_rate3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_luck_num4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_success_rate4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// checkType reads argument 2 into an int. If that argument cannot be read as one, the
			// check fails before the assignment runs, and quality keeps its old value.
			checkType(l,2,out v);
			// The value is written straight into the object with no range check. For example,
			// quality can be set to 0 or to a negative number, and later reads return exactly
			// that.
			self.quality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_level(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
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
	static public int set_position(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.position=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star_lvl(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star_lvl=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_propertyid(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// propertyid is stored as given. Nothing in this setter checks whether the number
			// refers to anything.
			checkType(l,2,out v);
			self.propertyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_exp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_base_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.base_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// Assigning total_property does not touch base_property or extra_property. Each setter
			// writes only its own member.
			checkType(l,2,out v);
			self.total_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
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
	static public int set_add_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// add_property, add_exp and add_luck are each written independently. Setting one
			// leaves the other two unchanged.
			self.add_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_add_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.add_exp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_add_luck(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.add_luck=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// Changing money_id_1 leaves money_num_1 as it was, so a caller that replaces one of
			// the pair must set the other separately.
			checkType(l,2,out v);
			self.money_id_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_num_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_id_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_num_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chip_num(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.chip_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_luck_num1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// Each luck and success-rate setter reads the same argument slot 2 as an int and
			// assigns that single member.
			checkType(l,2,out v);
			self.luck_num1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_success_rate1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.success_rate1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_luck_num2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.luck_num2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_success_rate2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.success_rate2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_luck_num3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.luck_num3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_success_rate3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.success_rate3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_luck_num4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.luck_num4=v;
			// The true flag is pushed only after the assignment, so a failed checkType never
			// reports success.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_success_rate4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.success_rate4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			int v;
			// The new id is stored as given, without comparing it against other instances.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			// As with the other setters, the single returned value is just the success flag.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
