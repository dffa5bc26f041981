/*
 * Exposes LuaDefine to Lua with only a parameterless constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_LuaDefine : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			LuaDefine ret;
			ret=new LuaDefine();
			// Pushes the success flag first and the new object second, then returns 2.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaDefine");
		createTypeMetatable(l,constructor, typeof(LuaDefine));
	}
}
