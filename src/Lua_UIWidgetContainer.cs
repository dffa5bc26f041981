/*
 * Registers UIWidgetContainer for Lua with no members and no constructor, over MonoBehaviour's
 * metatable.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIWidgetContainer : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWidgetContainer");
		createTypeMetatable(l,null, typeof(UIWidgetContainer),typeof(UnityEngine.MonoBehaviour));
	}
}
