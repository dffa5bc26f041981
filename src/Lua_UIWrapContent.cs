/*
 * Registers UIWrapContent for Lua with no members and no constructor, over MonoBehaviour's
 * metatable.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIWrapContent : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWrapContent");
		createTypeMetatable(l,null, typeof(UIWrapContent),typeof(UnityEngine.MonoBehaviour));
	}
}
