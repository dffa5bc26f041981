/*
 * Registers TransformFormatter with no constructor or members of its own, naming MonoBehaviour as
 * its parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TransformFormatter : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TransformFormatter");
		createTypeMetatable(l,null, typeof(TransformFormatter),typeof(UnityEngine.MonoBehaviour));
	}
}
