/*
 * Exposes Localization to Lua as a bare type with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_Localization : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Localization");
		createTypeMetatable(l,null, typeof(Localization));
	}
}
