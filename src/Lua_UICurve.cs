/*
 * Registers UICurve under MonoBehaviour, with no members or constructor of its own.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UICurve : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICurve");
		createTypeMetatable(l,null, typeof(UICurve),typeof(UnityEngine.MonoBehaviour));
	}
}
