/*
 * Exposes GTUIManagerBase to Lua with a parameterless constructor and two static screen-scale
 * getters.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_GTUIManagerBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			GTUIManagerBase ret;
			ret=new GTUIManagerBase();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments and returns GetScreenScale_w's value after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScreenScale_w_s(IntPtr l){
		try{
			var ret=GTUIManagerBase.GetScreenScale_w();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as the width wrapper, calling GetScreenScale_h.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScreenScale_h_s(IntPtr l){
		try{
			var ret=GTUIManagerBase.GetScreenScale_h();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GTUIManagerBase");
		// Both getters are added as static functions, so Lua calls them on the type with no
		// instance.
		addMember(l,GetScreenScale_w_s);
		addMember(l,GetScreenScale_h_s);
		createTypeMetatable(l,constructor, typeof(GTUIManagerBase));
	}
}
