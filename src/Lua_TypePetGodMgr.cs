/*
 * Exposes TypePetGodMgr to Lua through SLua with the same success-flag protocol as the TypePetGod
 * bindings. MakeKey, indexRead, TablePath and GetItemAt are instance calls resolved through
 * checkSelf, while It is a read-only static property; reg registers them and declares
 * TableManager<int, TypePetGod> as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypePetGodMgr : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			TypePetGodMgr o = new TypePetGodMgr();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MakeKey(IntPtr l)
	{
		try
		{
			TypePetGodMgr self = (TypePetGodMgr)checkSelf(l);
			TypePetGod a0;
			checkType<TypePetGod>(l, 2, out a0);
			System.Int32 ret = self.MakeKey(a0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int indexRead(IntPtr l)
	{
		try
		{
			TypePetGodMgr self = (TypePetGodMgr)checkSelf(l);
			System.Int32 ret = self.indexRead();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int TablePath(IntPtr l)
	{
		try
		{
			TypePetGodMgr self = (TypePetGodMgr)checkSelf(l);
			System.String ret = self.TablePath();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetItemAt(IntPtr l)
	{
		try
		{
			TypePetGodMgr self = (TypePetGodMgr)checkSelf(l);
			System.Int32 a0;
			checkType(l, 2, out a0);
			System.Int32 a1;
			checkType(l, 3, out a1);
			// Both indices come from slots 2 and 3, in that order, and go straight to GetItemAt;
			// the TypePetGod it returns is pushed as the result.
			TypePetGod ret = self.GetItemAt(a0, a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception ex)
		{
			return error(l, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			// There is no checkSelf here because It is read from the static TypePetGodMgr.It, so
			// no instance is needed on the stack.
			pushValue(l, TypePetGodMgr.It);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "TypePetGodMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetItemAt);
		// The null setter and the false flag make It a read-only, type-level member, matching the
		// static getter.
		addMember(l, "It", get_It, null, false);
		// The extra type argument names TableManager<int, TypePetGod> as the parent in the
		// metatable.
		createTypeMetatable(l, constructor, typeof(TypePetGodMgr), typeof(TableManager<int, TypePetGod>));
	}
}
