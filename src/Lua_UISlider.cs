/*
 * Registers UISlider with UIProgressBar as parent and no members of its own.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UISlider : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISlider");
		createTypeMetatable(l,null, typeof(UISlider),typeof(UIProgressBar));
	}
}
