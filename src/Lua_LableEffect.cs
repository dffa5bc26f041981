/*
 * Exposes LableEffect to Lua as a MonoBehaviour subtype, with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_LableEffect : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"LableEffect");
		createTypeMetatable(l,null, typeof(LableEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
