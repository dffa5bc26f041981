/*
 * Registers TweenScale without members or constructor, parented on UITweener.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TweenScale : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenScale");
		createTypeMetatable(l,null, typeof(TweenScale),typeof(UITweener));
	}
}
