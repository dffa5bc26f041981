/// <summary>
/// Exposes TypeGuildBaseMgr to Lua through SLua. Each static callback takes the Lua state handle,
/// reads the receiver and any argument from the Lua stack, calls the matching TypeGuildBaseMgr
/// member, and pushes true followed by the result. Any exception is passed to SLua.LuaObject.error,
/// and its return value becomes the callback's result. reg must run against a Lua state before
/// scripts can use the type. It fills the type table with these callbacks and then builds the
/// metatable, naming TableManager&lt;int, TypeGuildBase&gt; as the parent type.
/// </summary>
public class Lua_TypeGuildBaseMgr : SLua.LuaObject
{
	public Lua_TypeGuildBaseMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(nint l)
	{
		int result;
		try
		{
			// Lua gets two values back from construction: the success flag and then the new
			// object. That is why the callback returns 2.
			TypeGuildBaseMgr o = new TypeGuildBaseMgr();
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(nint l)
	{
		int result;
		try
		{
			TypeGuildBaseMgr self = (TypeGuildBaseMgr)SLua.LuaObject.checkSelf(l);
			TypeGuildBase item;
			// checkSelf has already read the receiver from slot 1, so the TypeGuildBase argument
			// comes from slot 2.
			SLua.LuaObject.checkType<TypeGuildBase>(l, 2, out item);
			int o = self.MakeKey(item);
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(nint l)
	{
		int result;
		try
		{
			TypeGuildBaseMgr obj = (TypeGuildBaseMgr)SLua.LuaObject.checkSelf(l);
			// indexRead takes no argument, so only the receiver is read before the int result is
			// pushed after true.
			int o = obj.indexRead();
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(nint l)
	{
		int result;
		try
		{
			TypeGuildBaseMgr obj = (TypeGuildBaseMgr)SLua.LuaObject.checkSelf(l);
			string o = obj.TablePath();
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int GetItemAt(nint l)
	{
		int result;
		try
		{
			TypeGuildBaseMgr self = (TypeGuildBaseMgr)SLua.LuaObject.checkSelf(l);
			int index;
			// For a Lua call mgr:GetItemAt(3), slot 2 holds 3 and index becomes 3. An exception
			// thrown by GetItemAt for any index lands in the catch below.
			SLua.LuaObject.checkType(l, 2, out index);
			TypeGuildBase o = self.GetItemAt(index);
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(nint l)
	{
		int result;
		try
		{
			// It is read from the type, not from an instance, so no checkSelf call is made and no
			// receiver is needed on the stack.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeGuildBaseMgr.It);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(nint l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeGuildBaseMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
		// The getter is paired with a null setter and false as the instance flag, so Lua can read
		// It on the type but has no setter for assigning it.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// This call comes after every addMember so the filled table is tied to the metatable.
		// Passing the TableManager type links member lookup to that parent type's registration.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildBaseMgr), typeof(TableManager<int, TypeGuildBase>));
	}
}
