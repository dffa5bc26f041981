/*
 * Exposes EnhancelScrollView to Lua as a MonoBehaviour subtype, with no constructor or members
 * added.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_EnhancelScrollView : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"EnhancelScrollView");
		createTypeMetatable(l,null, typeof(EnhancelScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
