/*
 * Exposes EnhanceItem to Lua as a MonoBehaviour subtype, with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_EnhanceItem : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"EnhanceItem");
		createTypeMetatable(l,null, typeof(EnhanceItem),typeof(UnityEngine.MonoBehaviour));
	}
}
