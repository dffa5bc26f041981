/*
 * Registers UIGrid under UIWidgetContainer, with no members or constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIGrid : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIGrid");
		createTypeMetatable(l,null, typeof(UIGrid),typeof(UIWidgetContainer));
	}
}
