/*
 * Exposes TypeAward records to Lua through SLua. It has a constructor callback, a Key method, and
 * a getter/setter pair for each of seven fields, all installed by reg. The calls run the same way
 * as in the other wrappers: slot 1 is the object, slot 2 the new value for a setter, and true is
 * pushed before any result. Exceptions turn into the value error returns. Three fields (name,
 * fix_item, ratio_item) are strings and the other four are ints, so each setter reads slot 2 with
 * the matching checkType overload.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeAward : LuaObject {
	public Lua_TypeAward() {}
	/// <summary>
	/// Creates a default TypeAward for Lua and returns it after the true flag, so 2 values are
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeAward ret=new TypeAward();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Passes the instance's Key result to Lua unchanged, after checkSelf confirms that slot 1
	/// holds a TypeAward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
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
	/// Pushes the name string as it stands; whatever the field holds reaches Lua with no
	/// substitution.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// String setter: the out variable is a string, so checkType reads slot 2 as text rather than
	/// as a number. Only true is returned, so the count is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fix_type(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fix_type);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// fix_type is an int field; its setter uses the int overload, unlike fix_item just below,
	/// which takes a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fix_type(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.fix_type=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fix_item(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fix_item);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fix_item(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.fix_item=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ratio_num(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ratio_num);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// ratio_num takes an int from slot 2 with no range check; ratio_item, next, is a string
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ratio_num(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.ratio_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ratio_item(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ratio_item);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ratio_item(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.ratio_item=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_distinct(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.distinct);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Stores the int from slot 2 into distinct, unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_distinct(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.distinct=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l){
		try{
			TypeAward self=(TypeAward)checkSelf(l);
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
			TypeAward self=(TypeAward)checkSelf(l);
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
	/// Registers Key and the seven properties on the TypeAward table, then calls
	/// createTypeMetatable last to attach the constructor. Each property passes true, so it is an
	/// instance member with both a getter and a setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAward");
		addMember(l,Key);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"fix_type",get_fix_type,set_fix_type,true);
		addMember(l,"fix_item",get_fix_item,set_fix_item,true);
		addMember(l,"ratio_num",get_ratio_num,set_ratio_num,true);
		addMember(l,"ratio_item",get_ratio_item,set_ratio_item,true);
		addMember(l,"distinct",get_distinct,set_distinct,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(TypeAward));
	}
}
