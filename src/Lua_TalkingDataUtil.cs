/*
 * Registers TalkingDataUtil in Lua with only a constructor, which pushes true and the new
 * instance; no other members are exposed.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TalkingDataUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TalkingDataUtil ret;
			ret=new TalkingDataUtil();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TalkingDataUtil");
		createTypeMetatable(l,constructor, typeof(TalkingDataUtil));
	}
}
