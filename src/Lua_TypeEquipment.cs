/*
 * Exposes TypeEquipment objects to Lua through SLua. reg builds the Lua type: it registers a
 * getter/setter pair for each field, plus the Key method, and then creates the metatable with
 * constructor. Every callback uses the same stack protocol. Argument 1 is the instance, and for
 * setters argument 2 is the new value. The returned int is how many values were pushed, starting
 * with a true success flag. Any exception, including a failed cast or argument check, is caught
 * and passed to error(l,e), so no exception escapes into Lua.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Stateless wrapper: every member is static and works only on the Lua state passed in. The stack
/// helpers (checkSelf, checkType, pushValue, error) and the registration helpers come from
/// LuaObject.
/// </summary>
public class Lua_TypeEquipment : LuaObject {
	static public void reg(IntPtr l) {
		// Opens the Lua table named "TypeEquipment" that the following addMember calls fill. It
		// has to run before them, because they write into whatever table this call left open.
		getTypeTable(l,"TypeEquipment");
		// Key is registered as a callable method, not a property, so Lua gets no setter for it.
		addMember(l,new LuaCSFunction(Key));
		// Each property pairs a getter with a setter, and the trailing true registers it as an
		// instance member. name is read and written as a string.
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"limit_type",get_limit_type,set_limit_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"sell",get_sell,set_sell,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"suit_id",get_suit_id,set_suit_id,true);
		addMember(l,"piece_num",get_piece_num,set_piece_num,true);
		addMember(l,"sell_money_id_1",get_sell_money_id_1,set_sell_money_id_1,true);
		addMember(l,"sell_money_num_1",get_sell_money_num_1,set_sell_money_num_1,true);
		addMember(l,"sell_money_id_2",get_sell_money_id_2,set_sell_money_id_2,true);
		addMember(l,"sell_money_num_2",get_sell_money_num_2,set_sell_money_num_2,true);
		addMember(l,"sell_item_id",get_sell_item_id,set_sell_item_id,true);
		addMember(l,"sell_item_num",get_sell_item_num,set_sell_item_num,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		// base_propertys and strenth_propertys are ints, but refine_propertys on the next line is
		// a string. A script that assigns the wrong type fails in that setter's checkType and gets
		// an error instead of a stored value.
		addMember(l,"base_propertys",get_base_propertys,set_base_propertys,true);
		addMember(l,"strenth_propertys",get_strenth_propertys,set_strenth_propertys,true);
		addMember(l,"refine_propertys",get_refine_propertys,set_refine_propertys,true);
		// desc and icon are strings; name and refine_propertys are the other string fields. The
		// remaining fields are all Int32.
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"id",get_id,set_id,true);
		// Runs after every member is added, so the finished table is bound to the TypeEquipment
		// type. constructor becomes the function Lua calls to create a new instance.
		createTypeMetatable(l,constructor, typeof(TypeEquipment));
	}

	/// <summary>
	/// Marks the static method as a native callback, so ahead-of-time compiled runtimes can call it
	/// from Lua. Every callback below carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipment o;
			// Uses the parameterless constructor. Any arguments the Lua caller passed are never
			// read.
			o=new TypeEquipment();
			pushValue(l,true);
			pushValue(l,o);
			// Two results reach Lua: the success flag and the new object.
			return 2;
		}
		catch(Exception e) {
			// Constructor failures take the same error path as every other callback. The count
			// error(l,e) returns is handed straight back to Lua.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads stack slot 1. If that slot holds something other than a
			// TypeEquipment, the cast throws and control jumps to the catch.
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			// The key value is computed entirely by TypeEquipment.Key; this wrapper only forwards
			// the Int32 it returns.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			// Flag plus key, so the Lua caller sees two results.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			// Every getter resolves the instance the same way and never reads past slot 1.
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			// The field is pushed as the current value on the C# object, read at the moment Lua
			// accesses the property.
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.String v;
			// checkType converts stack slot 2 into v. For example, the Lua assignment e.name = "x"
			// arrives with e at slot 1 and "x" at slot 2, so v becomes "x" before it is stored.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			// A setter pushes only the success flag, so it reports one result instead of the
			// getter's two.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limit_type(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limit_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limit_type(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			// limit_type, like the other int fields, must pass checkType's Int32 conversion. If it
			// fails, the exception goes to error(l,e) and the field keeps its old value.
			checkType(l,2,out v);
			self.limit_type=v;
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
			TypeEquipment self=(TypeEquipment)checkSelf(l);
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
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The assignment happens only after both the instance check and the value check
			// succeed. A failure in either leaves the object unchanged.
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// For example, Lua code e.sell = 50 reaches here with v = 50. The setter then returns
			// 1 with true on the stack.
			self.sell=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// quality is stored exactly as received. This wrapper applies no range check of its
			// own.
			self.quality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.icon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.String v;
			// icon accepts a string from slot 2, unlike the int fields around it.
			checkType(l,2,out v);
			self.icon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pos(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pos(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_suit_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.suit_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_suit_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// suit_id and piece_num are independent fields. Setting one never touches the other
			// here.
			self.suit_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_piece_num(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.piece_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_piece_num(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.piece_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_id_1(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_id_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_id_1(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// sell_money_id_1 and sell_money_num_1 are separate setters, so a script updating both
			// makes two calls. Between those calls the object holds the new id with the old
			// amount.
			self.sell_money_id_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_num_1(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_num_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_num_1(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_num_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_id_2(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_id_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_id_2(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The second money pair works the same way as the first, with its own independent
			// get_/set_ callbacks.
			self.sell_money_id_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_num_2(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_num_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_num_2(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_num_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_item_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_item_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_item_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// sell_item_id and sell_item_num are likewise set by two separate calls, with no check
			// linking them.
			self.sell_item_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_item_num(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_item_num(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_item_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chip_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chip_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chip_id(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// chip_id is stored as an Int32, like the other id fields.
			self.chip_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_base_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.base_propertys);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_base_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The int value is written directly onto the field.
			self.base_propertys=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strenth_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strenth_propertys);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strenth_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// strenth_propertys is stored as an Int32.
			self.strenth_propertys=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_refine_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.refine_propertys);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_refine_propertys(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// refine_propertys is stored from a string, unlike the two property fields before it.
			self.refine_propertys=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_desc(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.desc);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_desc(IntPtr l) {
		try {
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// desc is assigned from the converted string in slot 2.
			self.desc=v;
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
			TypeEquipment self=(TypeEquipment)checkSelf(l);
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
			TypeEquipment self=(TypeEquipment)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Overwrites the instance's id with the value from slot 2. Like every setter, it
			// reports only the success flag back to Lua.
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
