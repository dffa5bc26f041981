/*
 * Exposes DialEffect to Lua as a MonoBehaviour subtype, with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_DialEffect : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"DialEffect");
		createTypeMetatable(l,null, typeof(DialEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
