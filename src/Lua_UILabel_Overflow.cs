/*
 * Exposes four overflow modes to Lua as the enum table "UILabel.Overflow", binding each name to
 * its integer value, 0 through 3.
 */
using System;

public class Lua_UILabel_Overflow : SLua.LuaObject
{
	public Lua_UILabel_Overflow()
	{
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l, "UILabel.Overflow");
		SLua.LuaObject.addMember(l, 0, "ShrinkContent");
		SLua.LuaObject.addMember(l, 1, "ClampContent");
		SLua.LuaObject.addMember(l, 2, "ResizeFreely");
		SLua.LuaObject.addMember(l, 3, "ResizeHeight");
		LuaInterface.LuaDLL.lua_pop(l, 1);
	}
}
