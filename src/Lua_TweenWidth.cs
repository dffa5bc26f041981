/*
 * Registers TweenWidth with no own members, with UITweener as parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TweenWidth : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenWidth");
		createTypeMetatable(l,null, typeof(TweenWidth),typeof(UITweener));
	}
}
