/*
 * Wraps TypeExplain for Lua through SLua. Scripts can construct it with no arguments, call Key,
 * and read or write two int fields, id and func_id. Each getter pushes true and the value and
 * returns 2. Each setter reads an int from slot 2, stores it, and returns 1 for the flag alone.
 * Exceptions go to error.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeExplain : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeExplain ret;
			ret=new TypeExplain();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l){
		try{
			TypeExplain self=(TypeExplain)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l){
		try{
			TypeExplain self=(TypeExplain)checkSelf(l);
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
			TypeExplain self=(TypeExplain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// The int from slot 2 replaces id; func_id is left unchanged.
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_func_id(IntPtr l){
		try{
			TypeExplain self=(TypeExplain)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.func_id);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_func_id(IntPtr l){
		try{
			TypeExplain self=(TypeExplain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// The int from slot 2 replaces func_id; id is left unchanged.
			self.func_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeExplain");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		// func_id is registered like id, as an instance property with both accessors.
		addMember(l,"func_id",get_func_id,set_func_id,true);
		createTypeMetatable(l,constructor, typeof(TypeExplain));
	}
}
