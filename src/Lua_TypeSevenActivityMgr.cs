/// <summary>
/// Exposes TypeSevenActivityMgr to Lua with the same SLua convention: push true plus the result on
/// success, or report the exception through error. Every callback except the static It getter first
/// reads the instance, then calls one method. reg fills the type table with four methods and the
/// read-only It, then creates the metatable with TableManager&lt;int,TypeSevenActivity&gt; named as
/// the base type.
/// </summary>
public class Lua_TypeSevenActivityMgr : SLua.LuaObject
{
	public Lua_TypeSevenActivityMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			var o = new TypeSevenActivityMgr();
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
		int result;
		try
		{
			TypeSevenActivityMgr self = (TypeSevenActivityMgr)SLua.LuaObject.checkSelf(l);
			TypeSevenActivity v;
			// The record to key is read from slot 2 with the generic checkType, so MakeKey only
			// runs once a TypeSevenActivity has been obtained.
			SLua.LuaObject.checkType<TypeSevenActivity>(l, 2, out v);
			int ret = self.MakeKey(v);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityMgr self = (TypeSevenActivityMgr)SLua.LuaObject.checkSelf(l);
			int ret = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityMgr self = (TypeSevenActivityMgr)SLua.LuaObject.checkSelf(l);
			string ret = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetAllData(System.IntPtr l)
	{
		int result;
		try
		{
			TypeSevenActivityMgr self = (TypeSevenActivityMgr)SLua.LuaObject.checkSelf(l);
			// The pushValue overload is picked by the compiler from GetAllData's return type.
			var ret = self.GetAllData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		int result;
		try
		{
			// It is static, so no instance is read and the call works without an object.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeSevenActivityMgr.It);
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
		SLua.LuaObject.getTypeTable(l, "TypeSevenActivityMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetAllData));
		// It gets a getter only, since the setter is null, and false marks it as a static member
		// rather than an instance one.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// Naming the base type links these bindings to the TableManager<int,TypeSevenActivity>
		// type registered with SLua.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSevenActivityMgr),typeof(TableManager<int,TypeSevenActivity>));
	}
}
