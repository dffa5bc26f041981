/*
 * Registers UICenterOnChild under MonoBehaviour with no members of its own and no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UICenterOnChild : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICenterOnChild");
		createTypeMetatable(l,null, typeof(UICenterOnChild),typeof(UnityEngine.MonoBehaviour));
	}
}
