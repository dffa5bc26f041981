/*
 * Registers RenderTextureCreator with MonoBehaviour as its base and no Lua constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_RenderTextureCreator : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"RenderTextureCreator");
		createTypeMetatable(l,null, typeof(RenderTextureCreator),typeof(UnityEngine.MonoBehaviour));
	}
}
