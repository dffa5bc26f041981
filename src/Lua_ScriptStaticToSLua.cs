/*
 * Binds ScriptStaticToSLua for Lua with a constructor and a getter/setter pair for the static
 * maininfo field, so Lua reads and replaces one shared value.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_ScriptStaticToSLua : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			ScriptStaticToSLua ret;
			ret=new ScriptStaticToSLua();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maininfo(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,ScriptStaticToSLua.maininfo);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maininfo(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo v;
			checkType(l,2,out v);
			ScriptStaticToSLua.maininfo=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptStaticToSLua");
		// The final false registers maininfo as a static property; this matches the getter and
		// setter, which touch ScriptStaticToSLua.maininfo without reading any self.
		addMember(l,"maininfo",get_maininfo,set_maininfo,false);
		createTypeMetatable(l,constructor, typeof(ScriptStaticToSLua));
	}
}
