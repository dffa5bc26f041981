/*
 * Registers TweenAlpha without constructor or members, using UITweener as parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TweenAlpha : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenAlpha");
		createTypeMetatable(l,null, typeof(TweenAlpha),typeof(UITweener));
	}
}
