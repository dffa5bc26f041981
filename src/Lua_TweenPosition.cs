/*
 * Registers TweenPosition with no members of its own, under UITweener as parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TweenPosition : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenPosition");
		createTypeMetatable(l,null, typeof(TweenPosition),typeof(UITweener));
	}
}
