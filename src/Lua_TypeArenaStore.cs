/*
 * Exposes TypeArenaStore records to Lua through SLua, one static callback per operation and a reg
 * method that installs them in a Lua type table. Each callback takes the Lua state handle, reads
 * the object from stack slot 1 and any argument from slot 2, and pushes true before any result. It
 * returns how many values it pushed. Any exception inside a callback goes to error, and its return
 * value becomes the callback's return count. The twelve int fields are plain pass-throughs: a
 * getter pushes the field as it stands, and a setter stores the value from slot 2 with no range
 * check.
 */
using SLua;
using System;
using LuaInterface;
/// <summary>
/// Wrapper that SLua loads, with no instance state of its own: every member is static and gets all
/// its data from the Lua stack.
/// </summary>
public class Lua_TypeArenaStore : LuaObject {
	public Lua_TypeArenaStore() {}
	/// <summary>
	/// Lua calls this when it constructs a TypeArenaStore. It builds a default instance, then
	/// pushes true and the new object, so it returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeArenaStore ret=new TypeArenaStore();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Calls the instance's Key and returns its result to Lua after the true flag. Slot 1 must hold
	/// a TypeArenaStore, or checkSelf fails and the catch path runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Property getter: it pushes true and then the field's current value, and returns 2 because
	/// two values went on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.type);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Property setter: slot 1 is the object and slot 2 the new value, which checkType reads as an
	/// int. If slot 2 cannot be read that way, the field is left unchanged and the exception goes
	/// to error. On success only true is pushed, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.type=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Getter for limit, built the same way as get_type: true, then the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limit(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limit);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Setter for limit: it writes any int from slot 2, including zero or negative values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limit(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limit=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemnum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemnum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// The cost_* getters and setters below follow the same two-value and one-value return pattern
	/// as the ones above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_moneyid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_moneyid);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_moneyid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cost_moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_moneynum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_moneynum);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_moneynum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cost_moneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_itemid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_itemid);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_itemid(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cost_itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_itemnum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_itemnum);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_itemnum(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cost_itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Getter for needrank; needlevel and discount after it are built the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needrank(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needrank);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needrank(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.needrank=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needlevel(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needlevel);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needlevel(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.needlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_discount(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_discount(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.discount=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Getter for id, the last of the twelve wrapped fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l){
		try{
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type for TypeArenaStore. It opens the type table, adds Key as a method, and
	/// adds each field as a property with its getter and setter. It then closes the table with
	/// createTypeMetatable, which also attaches the constructor. The last step must come after
	/// every addMember, because members are added to the table that getTypeTable opened.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArenaStore");
		// Key is registered without a name argument, so the method is added as a callable member
		// rather than a get/set pair.
		addMember(l,Key);
		// The trailing true registers the property as an instance member, read and written through
		// an object on the Lua side.
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"cost_moneyid",get_cost_moneyid,set_cost_moneyid,true);
		addMember(l,"cost_moneynum",get_cost_moneynum,set_cost_moneynum,true);
		addMember(l,"cost_itemid",get_cost_itemid,set_cost_itemid,true);
		addMember(l,"cost_itemnum",get_cost_itemnum,set_cost_itemnum,true);
		addMember(l,"needrank",get_needrank,set_needrank,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"id",get_id,set_id,true);
		// Finishes the type and ties the constructor callback and the CLR type TypeArenaStore to
		// the table built above.
		createTypeMetatable(l,constructor, typeof(TypeArenaStore));
	}
}
