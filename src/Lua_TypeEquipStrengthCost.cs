/*
 * Lets Lua create TypeEquipStrengthCost objects and read or write each of their integer fields,
 * which are money_id, level and num_quality1 through num_quality10. Every getter takes self from
 * slot 1 and returns two values, true and the field. Every setter reads an int from slot 2,
 * assigns it and returns only true. reg binds each getter and setter pair under the field's name
 * as an instance property and registers the type with no base type. Exceptions from checkSelf,
 * checkType or the member are caught inside each wrapper and reported through error(l,e) instead
 * of propagating out of the callback.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeEquipStrengthCost : LuaObject {
	public Lua_TypeEquipStrengthCost() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The constructor reads nothing from the stack, so any arguments the Lua caller passes
			// are ignored.
			TypeEquipStrengthCost o;
			o=new TypeEquipStrengthCost();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// Key takes no argument beyond self, and its result is pushed unchanged as the second
			// return value.
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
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
	static public int get_money_id(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			// True is pushed first so the Lua side can tell success apart from the error path
			// before it reads the field value.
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
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			// Slot 1 holds the target object and slot 2 the new value, which is how a Lua
			// assignment like obj.money_id = v arrives through the property setter.
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			// Returns 1 because only the success flag is pushed, since a setter has no value to
			// hand back.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality10(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality10(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			// If reading the value from slot 2 fails, control leaves before the assignment, so the
			// field keeps its old value.
			checkType(l,2,out v);
			self.num_quality10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality1(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality1(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// No range check is applied, so any int, including zero or negative numbers, is stored
			// exactly as given.
			self.num_quality1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality2(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality2(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// As with every setter here, the write happens before true is pushed, so a success
			// result means the assignment already took place.
			self.num_quality2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality3(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality3(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality3, following the same pattern as the other quality setters.
			self.num_quality3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality4(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality4(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality4: the int from slot 2 replaces the field with no validation.
			self.num_quality4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality5(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality5(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality5, with the same two-slot layout: object in slot 1, value in
			// slot 2.
			self.num_quality5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality6(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality6(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality6, returning one value on success.
			self.num_quality6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality7(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality7(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality7, returning one value on success.
			self.num_quality7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality8(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality8(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality8, returning one value on success.
			self.num_quality8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_num_quality9(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.num_quality9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_num_quality9(IntPtr l) {
		try {
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setter for num_quality9, the last of the numbered quality fields.
			self.num_quality9=v;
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
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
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
			TypeEquipStrengthCost self=(TypeEquipStrengthCost)checkSelf(l);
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
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named TypeEquipStrengthCost that the following addMember
		// calls fill, and createTypeMetatable closes it once every member has been added.
		getTypeTable(l,"TypeEquipStrengthCost");
		// Key is added as a plain method, so Lua calls it with colon syntax, obj:Key(), which
		// places obj in slot 1 for checkSelf.
		addMember(l,Key);
		// The true flag marks each property as belonging to an instance, which matches the
		// getters' and setters' use of checkSelf.
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"num_quality10",get_num_quality10,set_num_quality10,true);
		addMember(l,"num_quality1",get_num_quality1,set_num_quality1,true);
		addMember(l,"num_quality2",get_num_quality2,set_num_quality2,true);
		addMember(l,"num_quality3",get_num_quality3,set_num_quality3,true);
		addMember(l,"num_quality4",get_num_quality4,set_num_quality4,true);
		addMember(l,"num_quality5",get_num_quality5,set_num_quality5,true);
		addMember(l,"num_quality6",get_num_quality6,set_num_quality6,true);
		addMember(l,"num_quality7",get_num_quality7,set_num_quality7,true);
		addMember(l,"num_quality8",get_num_quality8,set_num_quality8,true);
		addMember(l,"num_quality9",get_num_quality9,set_num_quality9,true);
		addMember(l,"level",get_level,set_level,true);
		// Only the type itself is passed here, with no base type, unlike the manager bindings that
		// also pass a TableManager parent.
		createTypeMetatable(l,constructor, typeof(TypeEquipStrengthCost));
	}
}
