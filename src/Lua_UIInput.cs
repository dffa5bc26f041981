/*
 * Registers UIInput under MonoBehaviour, with no members or constructor of its own.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIInput : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIInput");
		createTypeMetatable(l,null, typeof(UIInput),typeof(UnityEngine.MonoBehaviour));
	}
}
