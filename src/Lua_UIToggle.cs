/*
 * Registers UIToggle under UIWidgetContainer, with no members or constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIToggle : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIToggle");
		createTypeMetatable(l,null, typeof(UIToggle),typeof(UIWidgetContainer));
	}
}
