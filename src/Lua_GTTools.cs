/*
 * Exposes GTTools to Lua with a parameterless constructor and the static Clone.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_GTTools : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			GTTools ret;
			ret=new GTTools();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Clone reads a Transform, a string and a bool from positions 1 to 3, calls GTTools.Clone with
	/// them in that order, and returns its result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clone_s(IntPtr l){
		try{
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			string a2;
			checkType(l,2,out a2);
			bool a3;
			checkType(l,3,out a3);
			var ret=GTTools.Clone(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GTTools");
		// Registered as static because of the _s suffix.
		addMember(l,Clone_s);
		createTypeMetatable(l,constructor, typeof(GTTools));
	}
}
