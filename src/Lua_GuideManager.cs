/*
 * Exposes GuideManager to Lua with a parameterless constructor and two static guide functions.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_GuideManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			GuideManager ret;
			ret=new GuideManager();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Reads a string and a Transform from positions 1 and 2; WidgetPrepared returns nothing, so
	/// only the success flag goes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WidgetPrepared_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			GuideManager.WidgetPrepared(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Passes one string to RunGuide and returns its result after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RunGuide_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			var ret=GuideManager.RunGuide(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GuideManager");
		addMember(l,WidgetPrepared_s);
		addMember(l,RunGuide_s);
		// Unlike the MonoBehaviour bindings, this one is registered with a constructor and without
		// a parent type.
		createTypeMetatable(l,constructor, typeof(GuideManager));
	}
}
