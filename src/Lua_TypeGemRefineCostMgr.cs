/*
 * Exposes TypeGemRefineCostMgr to Lua through SLua, with a constructor, four instance methods and
 * the static It property. Each callback uses the same convention of a success flag followed by a
 * result, with errors reported through error. reg names TableManager<int, TypeGemRefineCost> as
 * the base type when it builds the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGemRefineCostMgr : LuaObject
{
	public Lua_TypeGemRefineCostMgr()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		TypeGemRefineCostMgr o;
		try
		{
			o = new TypeGemRefineCostMgr();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			TypeGemRefineCost element;
			// Slot 2 must hold a TypeGemRefineCost; if it does not, checkType throws and Lua gets
			// an error instead of a key.
			checkType<TypeGemRefineCost>(l, 2, out element);
			System.Int32 o;
			o = self.MakeKey(element);
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			System.Int32 o;
			// indexRead and TablePath take no arguments beyond the receiver and push the int or
			// string they return.
			o = self.indexRead();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			System.String o;
			o = self.TablePath();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l, 2, out a1);
			System.Int32 a2;
			// GetItemAt reads its two int arguments from slots 2 and 3 in that order and pushes
			// whatever element comes back.
			checkType(l, 3, out a2);
			TypeGemRefineCost o;
			o = self.GetItemAt(a1, a2);
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			// It is static, so no receiver is checked; the count 2 is returned after the try, for
			// the flag plus the value.
			pushValue(l, TypeGemRefineCostMgr.It);
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return 2;
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "TypeGemRefineCostMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetItemAt);
		// It gets a getter and a null setter, and false marks it as static, so Lua can read It but
		// not assign it.
		addMember(l, "It", get_It, null, false);
		createTypeMetatable(l, constructor, typeof(TypeGemRefineCostMgr), typeof(TableManager<int, TypeGemRefineCost>));
	}
}
