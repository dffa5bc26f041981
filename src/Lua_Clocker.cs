/*
 * Binds Clocker for Lua: a constructor and Instance_s, which hands back Clocker.Instance(). reg
 * adds Instance_s to the type table before the metatable is built.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_Clocker : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Clocker o;
			o=new Clocker();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Instance_s(IntPtr l) {
		try {
			Clocker ret=Clocker.Instance();
			// True first marks success and the value follows, hence the return of 2.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Clocker");
		addMember(l,Instance_s);
		createTypeMetatable(l,constructor, typeof(Clocker));
	}
}
