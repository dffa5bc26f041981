/*
 * Registers UIGridEx under MonoBehaviour, with no members or constructor of its own.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIGridEx : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIGridEx");
		createTypeMetatable(l,null, typeof(UIGridEx),typeof(UnityEngine.MonoBehaviour));
	}
}
