/*
 * Lets Lua create CHWSDK objects: success pushes true then the new object (two results), and an
 * exception is handed to error instead.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_CHWSDK : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			CHWSDK ret;
			ret=new CHWSDK();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CHWSDK");
		createTypeMetatable(l,constructor, typeof(CHWSDK));
	}
}
