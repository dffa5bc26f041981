/*
 * Exposes Luncher to Lua as a MonoBehaviour subtype, with no constructor or members.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_Luncher : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Luncher");
		createTypeMetatable(l,null, typeof(Luncher),typeof(UnityEngine.MonoBehaviour));
	}
}
