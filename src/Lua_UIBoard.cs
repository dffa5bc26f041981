/*
 * Lets Lua scripts read and write three members of a UIBoard component: its model camera, the
 * Transform it follows and its position offset. reg builds the "UIBoard" type table and attaches
 * each getter/setter pair, so it must run on the Lua state before scripts use these members. Every
 * accessor first resolves the UIBoard from the first stack slot, and any exception becomes a Lua
 * error through SLua's error helper instead of escaping into native code. Results follow one
 * convention: a leading true marks success, followed by the value for getters.
 */
using System;


public class Lua_UIBoard : SLua.LuaObject
{
	public Lua_UIBoard()
	{
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_modelCamera(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			// Pushes the success flag before the value; returning 2 tells Lua that both slots are
			// results.
			SLua.LuaObject.pushValue(l, true);
			// The cast to UnityEngine.Object selects the pushValue overload for Unity objects.
			SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.modelCamera);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_modelCamera(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			UnityEngine.Camera modelCamera;
			// Slot 2 holds the new value, because slot 1 is the object itself in a setter call.
			SLua.LuaObject.checkType<UnityEngine.Camera>(l, 2, out modelCamera);
			self.modelCamera = modelCamera;
			SLua.LuaObject.pushValue(l, true);
			// Only the success flag is returned, since a setter has no value to give back.
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_follow(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.follow);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_follow(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			UnityEngine.Transform follow;
			SLua.LuaObject.checkType<UnityEngine.Transform>(l, 2, out follow);
			self.follow = follow;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_offsetPosition(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.offsetPosition);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_offsetPosition(IntPtr l)
    {
		int result;
		try
		{
			UIBoard self = (UIBoard)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 offsetPosition;
			SLua.LuaObject.checkType(l, 2, out offsetPosition);
			self.offsetPosition = offsetPosition;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
    {
		SLua.LuaObject.getTypeTable(l, "UIBoard");
		SLua.LuaObject.addMember(l, "modelCamera", new LuaInterface.LuaCSFunction(get_modelCamera), new LuaInterface.LuaCSFunction(set_modelCamera), true);
		SLua.LuaObject.addMember(l, "follow", new LuaInterface.LuaCSFunction(get_follow), new LuaInterface.LuaCSFunction(set_follow), true);
		SLua.LuaObject.addMember(l, "offsetPosition", new LuaInterface.LuaCSFunction(get_offsetPosition), new LuaInterface.LuaCSFunction(set_offsetPosition), true);
		// Passing null leaves UIBoard without a Lua constructor, and MonoBehaviour is named as its
		// parent type in the metatable.
		SLua.LuaObject.createTypeMetatable(l, (LuaInterface.LuaCSFunction)null, typeof(UIBoard), typeof(UnityEngine.MonoBehaviour));
	}
}
