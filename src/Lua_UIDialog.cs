/*
 * Registers UIDialog under MonoBehaviour, with no members or constructor of its own.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIDialog : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIDialog");
		createTypeMetatable(l,null, typeof(UIDialog),typeof(UnityEngine.MonoBehaviour));
	}
}
