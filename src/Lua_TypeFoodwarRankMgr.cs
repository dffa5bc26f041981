/// <summary>
/// Lets Lua scripts use TypeFoodwarRankMgr through SLua. Each instance callback resolves the
/// manager from slot 1 via checkSelf, calls the member of the same name, pushes true plus the
/// result, and returns 2. get_It reads from the type instead of from an instance. Exceptions become
/// the return value of SLua.LuaObject.error. reg builds the type table and creates the metatable,
/// naming TableManager&lt;int, TypeFoodwarRank&gt; as the parent type.
/// </summary>
public class Lua_TypeFoodwarRankMgr : SLua.LuaObject
{
	public Lua_TypeFoodwarRankMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Takes no arguments from Lua and pushes true followed by the new manager.
			TypeFoodwarRankMgr o = new TypeFoodwarRankMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		int numArgs1;
		try
		{
			TypeFoodwarRankMgr self = (TypeFoodwarRankMgr)SLua.LuaObject.checkSelf(l);
			TypeFoodwarRank record;
			// The rank record is read from slot 2 after the manager in slot 1.
			SLua.LuaObject.checkType<TypeFoodwarRank>(l, 2, out record);
			// The manager's own MakeKey produces the int, which is forwarded untouched.
			numArgs1 = self.MakeKey(record);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, numArgs1);
			return 2;
		}
		catch (System.Exception e)
		{
			numArgs1 = SLua.LuaObject.error(l, e);
		}
		return numArgs1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		int numArgs1;
		try
		{
			TypeFoodwarRankMgr self = (TypeFoodwarRankMgr)SLua.LuaObject.checkSelf(l);
			numArgs1 = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, numArgs1);
			return 2;
		}
		catch (System.Exception e)
		{
			numArgs1 = SLua.LuaObject.error(l, e);
		}
		return numArgs1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		int numArgs1;
		try
		{
			TypeFoodwarRankMgr self = (TypeFoodwarRankMgr)SLua.LuaObject.checkSelf(l);
			// The string from the manager's TablePath is pushed as-is after the flag.
			string result = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, result);
			return 2;
		}
		catch (System.Exception e)
		{
			numArgs1 = SLua.LuaObject.error(l, e);
		}
		return numArgs1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l)
	{
		int numArgs1;
		try
		{
			TypeFoodwarRankMgr self = (TypeFoodwarRankMgr)SLua.LuaObject.checkSelf(l);
			// Pushes the whole array as a single Lua value.
			TypeFoodwarRank[] result = self.GetData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, result);
			return 2;
		}
		catch (System.Exception e)
		{
			numArgs1 = SLua.LuaObject.error(l, e);
		}
		return numArgs1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			// Accessed through the type name, so no instance has to be on the stack.
			SLua.LuaObject.pushValue(l, TypeFoodwarRankMgr.It);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeFoodwarRankMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetData));
		// The null setter and false register It as a read-only, non-instance property.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// Must follow the addMember calls so that they end up in the table opened by getTypeTable.
		// The constructor callback becomes how Lua creates managers.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeFoodwarRankMgr), typeof(TableManager<int, TypeFoodwarRank>));
	}
}
