/*
 * Exposes TypeTask to Lua scripts: reg builds a type table that holds the Key method and a
 * read-write id property, then attaches the constructor. Each callback first pushes true as a
 * success flag, then pushes any result, and returns how many values it pushed. A thrown exception
 * is handed to error instead.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeTask : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeTask ret;
			ret=new TypeTask();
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
			TypeTask self=(TypeTask)checkSelf(l);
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
			TypeTask self=(TypeTask)checkSelf(l);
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
			TypeTask self=(TypeTask)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeTask");
		addMember(l,Key);
		// The final true makes id an instance member, so get_id and set_id expect the TypeTask
		// object in stack slot 1.
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(TypeTask));
	}
}
