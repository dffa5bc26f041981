/// <summary>
/// Exposes TypeFashionUpStarMgr to Lua through SLua callbacks. Each instance callback takes the
/// manager from stack slot 1 with checkSelf, forwards to the manager member of the same name,
/// pushes true and then the result, and returns 2, the count of pushed values. An exception in any
/// step goes to SLua.LuaObject.error, and that call's return value becomes the count instead. reg
/// ties the callbacks to the type table and builds the metatable with TableManager&lt;int,
/// TypeFashionUpStar&gt; as the parent type.
/// </summary>
public class Lua_TypeFashionUpStarMgr : SLua.LuaObject
{
	public Lua_TypeFashionUpStarMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Reads no Lua arguments. Lua receives two values: the true flag first, then the new
			// manager.
			TypeFashionUpStarMgr o = new TypeFashionUpStarMgr();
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
			TypeFashionUpStarMgr self = (TypeFashionUpStarMgr)SLua.LuaObject.checkSelf(l);
			TypeFashionUpStar record;
			// Slot 1 already holds the manager, so the record passed from Lua is read from slot 2.
			SLua.LuaObject.checkType<TypeFashionUpStar>(l, 2, out record);
			// The key is computed by the manager's own MakeKey. This wrapper only passes the
			// record through and returns the int unchanged.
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
			TypeFashionUpStarMgr self = (TypeFashionUpStarMgr)SLua.LuaObject.checkSelf(l);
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
			TypeFashionUpStarMgr self = (TypeFashionUpStarMgr)SLua.LuaObject.checkSelf(l);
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
			TypeFashionUpStarMgr self = (TypeFashionUpStarMgr)SLua.LuaObject.checkSelf(l);
			// The whole array goes back as a single Lua value, not as one result per record.
			TypeFashionUpStar[] result = self.GetData();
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
			// No checkSelf here, because It is read through the type name. The call needs nothing
			// on the stack besides the state.
			SLua.LuaObject.pushValue(l, TypeFashionUpStarMgr.It);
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
		SLua.LuaObject.getTypeTable(l, "TypeFashionUpStarMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetData));
		// The null setter makes It read-only from Lua, and false registers it as a non-instance
		// member, which matches get_It ignoring slot 1.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// This must come after the addMember calls so that they land in the table opened by
		// getTypeTable. The constructor callback becomes the way Lua builds instances.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeFashionUpStarMgr), typeof(TableManager<int, TypeFashionUpStar>));
	}
}
