/*
 * Exposes EncryStaticData to Lua with only a parameterless constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_EncryStaticData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			EncryStaticData ret;
			ret=new EncryStaticData();
			// The leading true is the success flag and the new object follows it, so two values
			// are returned.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"EncryStaticData");
		createTypeMetatable(l,constructor, typeof(EncryStaticData));
	}
}
