/*
 * Exposes TypeGemStrengthCost to Lua through SLua. reg builds a Lua type table under the class
 * name, attaches the Key method and 23 read-write properties, and passes constructor as the
 * function that creates new instances. Instance wrappers find the object at stack index 1 and any
 * new value at index 2. Each wrapper pushes true as a success flag, then any result, and returns
 * how many values it pushed. Every wrapper catches exceptions and passes them to error. The type
 * is visible to Lua only after reg has run on that state.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state of its own. Its members are static callbacks plus reg, and LuaObject supplies the
/// stack and registration helpers they call (checkSelf, checkType, pushValue, error, addMember).
/// </summary>
public class Lua_TypeGemStrengthCost : LuaObject {
	public Lua_TypeGemStrengthCost() {
	}
	/// <summary>
	/// MonoPInvokeCallback lets an ahead-of-time compiled runtime call this static method back from
	/// native Lua code. The wrapper reads nothing from the stack and builds a fresh
	/// TypeGemStrengthCost with default field values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGemStrengthCost o = new TypeGemStrengthCost();
			// The success flag is pushed before the object, so the new instance is the second of
			// the two values counted by the return below.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Catching here stops a managed exception from unwinding through the native Lua call
			// frame. The value returned is whatever count error reports, not a fixed number.
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls the instance's own Key method and pushes its result after the flag. The value is
	/// pushed as is, so its Lua form depends on how pushValue converts that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack index 1. If that object is not a
			// TypeGemStrengthCost, the explicit cast throws and the catch below reports it through
			// error.
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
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
	/// Getter for money_id: pushes the flag, then the field's current value, and returns 2. Every
	/// get_ wrapper below follows this shape and differs only in the field it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter pattern shared by every set_ wrapper. The new value at index 2 is read as an int. For
	/// example, `gem.money_id = 7` in Lua ends with money_id holding 7 and one value, the flag,
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			// The argument is read before the assignment, so if the read fails the field keeps its
			// old value.
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			// Returns 1 because a setter pushes only the success flag and no value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads total_exp_quality10. reg registers it second, straight after money_id, apart from the
	/// other total_exp_quality members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes only total_exp_quality10. Nothing here reads or updates exp_quality10 or any other
	/// total, so each field is stored on its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads money_num. Like money_id, it is a plain field with no check against any other member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Any int that checkType accepts is stored as is. For example, zero or a negative number
	/// passes straight into money_num, because no range is enforced here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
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
	/// <summary>
	/// Reads exp_quality1, the first of ten numbered exp_quality fields. Their getters and setters
	/// differ only in the digit of the field they touch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores argument 2 into exp_quality1. The object's other nine exp_quality fields are
	/// untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads exp_quality2 from the instance at index 1 and returns the flag and the value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes exp_quality3. As with every setter, a Lua call that leaves out argument 2 never
	/// reaches the assignment if checkType rejects it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes exp_quality5 through the same read-then-assign order, which keeps a failed read from
	/// changing the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes exp_quality7. Only this one field of the TypeGemStrengthCost instance changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads exp_quality10, the last of the numbered exp_quality fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes exp_quality10. Its counterpart total_exp_quality10 has its own setter higher up and
	/// is not changed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads total_exp_quality1, the first of the totals registered as a consecutive block in reg,
	/// which runs from 1 to 9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes total_exp_quality1 from argument 2 as an int. For example, passing 150 leaves the
	/// field at 150 and returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads total_exp_quality4 and returns the flag and the value, 2 in all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads total_exp_quality8. The getter never changes the field, so repeated reads with no
	/// setter call between them return the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes total_exp_quality9, the last of the totals in the consecutive block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads level. It is listed last in reg but is wrapped exactly like the other fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes level with no check against the other fields. The caller decides which level this
	/// cost record describes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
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
	/// Builds the Lua-side type. Members are added between getTypeTable, which opens the table, and
	/// createTypeMetatable, which closes the registration.
	/// </summary>
	static public void reg(IntPtr l) {
		// Lua scripts use this string to name the type, and it matches the C# class name.
		getTypeTable(l,"TypeGemStrengthCost");
		// Key is added without a name string and is exposed as a callable method, not as a
		// property with a getter and setter.
		addMember(l,Key);
		// Each property pairs a get_ and a set_ wrapper with the name Lua reads and writes, and
		// every property here passes the same trailing true. Renaming a field means changing both
		// the wrappers and this string.
		addMember(l,"money_id",get_money_id,set_money_id,true);
		// total_exp_quality10 is listed here, out of numeric order, rather than after
		// total_exp_quality9 further down.
		addMember(l,"total_exp_quality10",get_total_exp_quality10,set_total_exp_quality10,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"exp_quality1",get_exp_quality1,set_exp_quality1,true);
		addMember(l,"exp_quality2",get_exp_quality2,set_exp_quality2,true);
		addMember(l,"exp_quality3",get_exp_quality3,set_exp_quality3,true);
		addMember(l,"exp_quality4",get_exp_quality4,set_exp_quality4,true);
		addMember(l,"exp_quality5",get_exp_quality5,set_exp_quality5,true);
		addMember(l,"exp_quality6",get_exp_quality6,set_exp_quality6,true);
		addMember(l,"exp_quality7",get_exp_quality7,set_exp_quality7,true);
		addMember(l,"exp_quality8",get_exp_quality8,set_exp_quality8,true);
		addMember(l,"exp_quality9",get_exp_quality9,set_exp_quality9,true);
		addMember(l,"exp_quality10",get_exp_quality10,set_exp_quality10,true);
		// The totals 1 to 9 follow. Together with the earlier total_exp_quality10 they give ten
		// totals alongside the ten exp_quality fields.
		addMember(l,"total_exp_quality1",get_total_exp_quality1,set_total_exp_quality1,true);
		addMember(l,"total_exp_quality2",get_total_exp_quality2,set_total_exp_quality2,true);
		addMember(l,"total_exp_quality3",get_total_exp_quality3,set_total_exp_quality3,true);
		addMember(l,"total_exp_quality4",get_total_exp_quality4,set_total_exp_quality4,true);
		addMember(l,"total_exp_quality5",get_total_exp_quality5,set_total_exp_quality5,true);
		addMember(l,"total_exp_quality6",get_total_exp_quality6,set_total_exp_quality6,true);
		addMember(l,"total_exp_quality7",get_total_exp_quality7,set_total_exp_quality7,true);
		addMember(l,"total_exp_quality8",get_total_exp_quality8,set_total_exp_quality8,true);
		addMember(l,"total_exp_quality9",get_total_exp_quality9,set_total_exp_quality9,true);
		// level is the twenty-third and final property registered.
		addMember(l,"level",get_level,set_level,true);
		// Hands over constructor as the creation callback, and typeof names the C# type this Lua
		// table stands for.
		createTypeMetatable(l,constructor, typeof(TypeGemStrengthCost));
	}
}
