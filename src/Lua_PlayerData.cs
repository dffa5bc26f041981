/*
 * Registers PlayerData with SLua. Only a constructor is exposed, and it returns the success flag
 * plus the new object.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_PlayerData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			PlayerData ret;
			ret=new PlayerData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"PlayerData");
		createTypeMetatable(l,constructor, typeof(PlayerData));
	}
}
