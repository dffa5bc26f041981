/*
 * Binds TypeActivityActionMgr to Lua through SLua: reg registers four instance methods and a
 * static read-only It, and gives the metatable TableManager<int, TypeActivityAction> as parent.
 * Instance callbacks take the manager from slot 1, MakeKey and GetItemAt also read slot 2, and all
 * push true before their result. GetItemAt returns TypeActivityAction objects that the
 * Lua_TypeActivityAction bindings then serve.
 */
using System;
using LuaInterface;

public class Lua_TypeActivityActionMgr : SLua.LuaObject
{

	public Lua_TypeActivityActionMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityActionMgr o = new TypeActivityActionMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityActionMgr typeActivityActionMgr = (TypeActivityActionMgr)SLua.LuaObject.checkSelf(l);
			TypeActivityAction item;
			// MakeKey needs a TypeActivityAction at slot 2; checkType<T> converts the Lua value to
			// that type before the manager derives the int key from it.
			SLua.LuaObject.checkType<TypeActivityAction>(l, 2, out item);
			int d = typeActivityActionMgr.MakeKey(item);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityActionMgr typeActivityActionMgr = (TypeActivityActionMgr)SLua.LuaObject.checkSelf(l);
			int d = typeActivityActionMgr.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityActionMgr typeActivityActionMgr = (TypeActivityActionMgr)SLua.LuaObject.checkSelf(l);
			string d = typeActivityActionMgr.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetItemAt(IntPtr l)
	{
		int result;
		try
		{
			TypeActivityActionMgr typeActivityActionMgr = (TypeActivityActionMgr)SLua.LuaObject.checkSelf(l);
			int index;
			SLua.LuaObject.checkType(l, 2, out index);
			// index is passed on unchanged; this wrapper does no bounds check, so out-of-range
			// handling rests with the manager and any exception it throws becomes a Lua error.
			TypeActivityAction typeActivityAction = typeActivityActionMgr.GetItemAt(index);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityAction);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			// It is a static property read without checkSelf, so no manager instance needs to be
			// on the stack.
			SLua.LuaObject.pushValue(l, TypeActivityActionMgr.It);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeActivityActionMgr");
		SLua.LuaObject.addMember(l, new LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaCSFunction(GetItemAt));
		// A null setter and false make It a static member that Lua can read but not assign.
		SLua.LuaObject.addMember(l, "It", new LuaCSFunction(get_It), null, false);
		// Naming TableManager<int, TypeActivityAction> as parent lets members registered for that
		// base type resolve on TypeActivityActionMgr objects too.
		SLua.LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(TypeActivityActionMgr), typeof(TableManager<int, TypeActivityAction>));
	}
}
