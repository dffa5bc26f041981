/*
 * Exposes LabelSetting to Lua as a MonoBehaviour subtype, with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_LabelSetting : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"LabelSetting");
		createTypeMetatable(l,null, typeof(LabelSetting),typeof(UnityEngine.MonoBehaviour));
	}
}
