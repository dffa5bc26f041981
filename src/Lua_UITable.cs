/*
 * Registers UITable under UIWidgetContainer, with no members or constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UITable : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITable");
		createTypeMetatable(l,null, typeof(UITable),typeof(UIWidgetContainer));
	}
}
