/*
 * Exposes the static NGUITools.SetLayer to Lua, with no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_NGUITools : LuaObject {
	/// <summary>
	/// Reads a GameObject and an int layer from positions 1 and 2; SetLayer returns nothing, so
	/// only the success flag is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLayer_s(IntPtr l){
		try{
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			int a2;
			checkType(l,2,out a2);
			NGUITools.SetLayer(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"NGUITools");
		addMember(l,SetLayer_s);
		createTypeMetatable(l,null, typeof(NGUITools));
	}
}
