/*
 * Registers UICenterOnClick under MonoBehaviour with no members of its own and no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UICenterOnClick : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICenterOnClick");
		createTypeMetatable(l,null, typeof(UICenterOnClick),typeof(UnityEngine.MonoBehaviour));
	}
}
