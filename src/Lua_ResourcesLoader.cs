/*
 * Registers ResourcesLoader with SLua and exposes only a constructor, which pushes true and the
 * new instance for a count of two.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_ResourcesLoader : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			ResourcesLoader ret;
			ret=new ResourcesLoader();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ResourcesLoader");
		createTypeMetatable(l,constructor, typeof(ResourcesLoader));
	}
}
