/*
 * Exposes EventDelegate to Lua with a parameterless constructor and no other members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_EventDelegate : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			EventDelegate ret;
			ret=new EventDelegate();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		// An exception thrown by the constructor is reported to Lua through error instead of
		// leaving the callback.
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"EventDelegate");
		createTypeMetatable(l,constructor, typeof(EventDelegate));
	}
}
