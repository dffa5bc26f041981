/*
 * Lets Lua create a WYUtil: constructor builds one with the parameterless constructor and returns
 * true and then the object, and reg passes it to createTypeMetatable.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_WYUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			WYUtil ret;
			ret=new WYUtil();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"WYUtil");
		createTypeMetatable(l,constructor, typeof(WYUtil));
	}
}
