/*
 * Registers UIBasicSprite under UIWidget, with no members or constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIBasicSprite : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIBasicSprite");
		createTypeMetatable(l,null, typeof(UIBasicSprite),typeof(UIWidget));
	}
}
