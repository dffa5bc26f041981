/*
 * Exposes the TypeGem class to Lua through SLua, with a constructor, the Key method and a
 * getter/setter pair for each field. reg must run against a Lua state to build the TypeGem type
 * table, attach the callbacks to it by name, and then create the metatable that carries the
 * constructor. Each callback follows one protocol: it pushes true, then any results, and returns
 * how many values it pushed. When an exception escapes, it instead returns whatever error(l,e)
 * yields. The instance is read from stack slot 1 and any new value from slot 2.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeGem : LuaObject {
	/// <summary>
	/// Holds no state; the generated members are all static callbacks that take the Lua state
	/// pointer.
	/// </summary>
	public Lua_TypeGem() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks this static method so native Lua code can call back into it under
	/// Mono's ahead-of-time compilation; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGem o;
			// Uses TypeGem's parameterless constructor; no Lua arguments are read, so any extra
			// arguments passed from Lua are ignored.
			o=new TypeGem();
			pushValue(l,true);
			pushValue(l,o);
			// Two values go back: the true status flag and the new object.
			return 2;
		}
		catch(Exception e) {
			// Any exception from construction or pushing is handed to error instead of propagating
			// into native code.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// The receiver comes from stack slot 1; if that object is not a TypeGem, the cast
			// throws and the catch reports it through error.
			TypeGem self=(TypeGem)checkSelf(l);
			// Key takes no Lua arguments; its Int32 result is returned after the status flag.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			// Getters push the field's current value directly, so Lua receives true followed by
			// the value.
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			// Setters read the new value from slot 2, the right-hand side of a Lua assignment;
			// name is read as a String.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			// Only the status flag is pushed, so the setter returns 1 and hands no value back to
			// Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_advance_propertys(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.advance_propertys);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_advance_propertys(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			// advance_propertys is stored as a single String, like the other *_propertys fields,
			// so any structure within it is left for other code to interpret.
			checkType(l,2,out v);
			self.advance_propertys=v;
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			// itemid is read as Int32, so Lua must supply a number here, not text.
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
	static public int get_sell(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			// Lua `gem.sell = 5` arrives with gem in slot 1 and 5 in slot 2. checkType yields v =
			// 5, the field becomes 5, and the call returns 1 with true on the stack.
			checkType(l,2,out v);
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			// quality is stored as an Int32 with no range check, so any integer Lua passes is kept
			// as is.
			checkType(l,2,out v);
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// icon is stored exactly as passed, with no validation of the string.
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// pos, like the other Int32 setters, is assigned without bounds checking.
			self.pos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_id(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_id(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// sell_money_id is an Int32 field, separate from sell and sell_money_num; each is set
			// independently.
			self.sell_money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_num(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_num(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// sell_money_num is written on its own; nothing here keeps it consistent with
			// sell_money_id.
			self.sell_money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_setup(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.setup);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_setup(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// setup follows the same Int32 pattern: read slot 2, assign, push true.
			self.setup=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// exp is overwritten, not added to; to accumulate, Lua must read it, add, and write it
			// back.
			self.exp=v;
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// chip_id is read as a String, unlike itemid and sell_money_id, which are Int32, so
			// Lua passes text here.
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// base_propertys is replaced wholesale with the new string.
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// strenth_propertys keeps the field's spelling, and reg registers it under the same
			// Lua name, so Lua code must use this exact spelling.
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// refine_propertys is likewise stored as a single String.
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// desc is stored exactly as given.
			self.desc=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attacktype(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attacktype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attacktype(IntPtr l) {
		try {
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// attacktype is an Int32 assigned without checks.
			self.attacktype=v;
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
			TypeGem self=(TypeGem)checkSelf(l);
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
			TypeGem self=(TypeGem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is writable from Lua like every other field; reg registers a setter for it as
			// well.
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// The type table must be opened first because each addMember call below adds an entry to
		// it.
		getTypeTable(l,"TypeGem");
		// Key is registered as a method under its own name; the calls after it pair a Lua property
		// name with its getter and setter.
		addMember(l,Key);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"advance_propertys",get_advance_propertys,set_advance_propertys,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"sell",get_sell,set_sell,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"sell_money_id",get_sell_money_id,set_sell_money_id,true);
		addMember(l,"sell_money_num",get_sell_money_num,set_sell_money_num,true);
		addMember(l,"setup",get_setup,set_setup,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		addMember(l,"base_propertys",get_base_propertys,set_base_propertys,true);
		addMember(l,"strenth_propertys",get_strenth_propertys,set_strenth_propertys,true);
		addMember(l,"refine_propertys",get_refine_propertys,set_refine_propertys,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"attacktype",get_attacktype,set_attacktype,true);
		addMember(l,"id",get_id,set_id,true);
		// Runs last, after every member is attached, and supplies constructor so Lua scripts can
		// create TypeGem instances.
		createTypeMetatable(l,constructor, typeof(TypeGem));
	}
}
