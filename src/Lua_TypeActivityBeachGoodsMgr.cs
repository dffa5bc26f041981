/*
 * Binds TypeActivityBeachGoodsMgr to Lua through SLua in the same shape as the
 * TypeActivityActionMgr binding: MakeKey, indexRead, TablePath and GetItemAt as instance methods,
 * a static read-only It, and TableManager<int, TypeActivityBeachGoods> as the metatable's parent.
 * Each instance callback reads the manager from slot 1, pushes true first, and returns 2 on
 * success.
 */
using System;
using LuaInterface;

public class Lua_TypeActivityBeachGoodsMgr : SLua.LuaObject
{

	public Lua_TypeActivityBeachGoodsMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Each call creates a new manager with the parameterless constructor and returns it
			// after the flag.
			TypeActivityBeachGoodsMgr o = new TypeActivityBeachGoodsMgr();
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
			TypeActivityBeachGoodsMgr typeActivityBeachGoodsMgr = (TypeActivityBeachGoodsMgr)SLua.LuaObject.checkSelf(l);
			TypeActivityBeachGoods item;
			// The item at slot 2 must convert to TypeActivityBeachGoods; the int key MakeKey
			// derives from it is pushed after the flag.
			SLua.LuaObject.checkType<TypeActivityBeachGoods>(l, 2, out item);
			int d = typeActivityBeachGoodsMgr.MakeKey(item);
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
			TypeActivityBeachGoodsMgr typeActivityBeachGoodsMgr = (TypeActivityBeachGoodsMgr)SLua.LuaObject.checkSelf(l);
			// indexRead and TablePath take no arguments beyond the receiver and forward the
			// manager's int or string result.
			int d = typeActivityBeachGoodsMgr.indexRead();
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
			TypeActivityBeachGoodsMgr typeActivityBeachGoodsMgr = (TypeActivityBeachGoodsMgr)SLua.LuaObject.checkSelf(l);
			string d = typeActivityBeachGoodsMgr.TablePath();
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
			TypeActivityBeachGoodsMgr typeActivityBeachGoodsMgr = (TypeActivityBeachGoodsMgr)SLua.LuaObject.checkSelf(l);
			int index;
			SLua.LuaObject.checkType(l, 2, out index);
			// The index goes to GetItemAt as is; what happens out of range is decided by the
			// manager, and any exception it throws is reported to Lua.
			TypeActivityBeachGoods typeActivityBeachGoods = typeActivityBeachGoodsMgr.GetItemAt(index);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, typeActivityBeachGoods);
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
			// It is pushed without checkSelf, so this works with no manager on the stack.
			SLua.LuaObject.pushValue(l, TypeActivityBeachGoodsMgr.It);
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
		SLua.LuaObject.getTypeTable(l, "TypeActivityBeachGoodsMgr");
		SLua.LuaObject.addMember(l, new LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaCSFunction(GetItemAt));
		// null and false register It as a static member with no setter, so Lua can only read it.
		SLua.LuaObject.addMember(l, "It", new LuaCSFunction(get_It), null, false);
		// The parent TableManager<int, TypeActivityBeachGoods> lets members registered for the
		// base table type resolve here too.
		SLua.LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(TypeActivityBeachGoodsMgr), typeof(TableManager<int, TypeActivityBeachGoods>));
	}
}
