/*
 * Registers UIScrollViewEx under MonoBehaviour with no members of its own and no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIScrollViewEx : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIScrollViewEx");
		createTypeMetatable(l,null, typeof(UIScrollViewEx),typeof(UnityEngine.MonoBehaviour));
	}
}
