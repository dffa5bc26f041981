/*
 * Exposes BeiJingSdkMgr to SLua with only a constructor: reg opens its type table, then builds the
 * metatable around that constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_BeiJingSdkMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			BeiJingSdkMgr ret;
			ret=new BeiJingSdkMgr();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BeiJingSdkMgr");
		createTypeMetatable(l,constructor, typeof(BeiJingSdkMgr));
	}
}
