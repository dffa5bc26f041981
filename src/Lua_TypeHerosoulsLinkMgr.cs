/// <summary>
/// Exposes TypeHerosoulsLinkMgr to Lua through SLua: a constructor, the instance methods MakeKey,
/// indexRead, TablePath and GetItemAt, and a read-only static It. Each callback pushes true before
/// any result and sends exceptions to SLua's error helper. reg registers these members and passes
/// TableManager&lt;int, TypeHerosoulsLink&gt; as the base type, linking the manager's metatable to
/// that base.
/// </summary>
public class Lua_TypeHerosoulsLinkMgr : SLua.LuaObject
{
	public Lua_TypeHerosoulsLinkMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr _this = new TypeHerosoulsLinkMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, _this);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			TypeHerosoulsLink a1;
			// The record is read from slot 2 with the generic checkType, so Lua passes a
			// TypeHerosoulsLink object like one made by that binding; MakeKey's integer result is
			// returned to Lua.
			SLua.LuaObject.checkType<TypeHerosoulsLink>(l, 2, out a1);
			System.Int32 ret = self.MakeKey(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			System.String ret = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetItemAt(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The index from slot 2 goes to GetItemAt unchanged; this binding does no range check
			// of its own.
			SLua.LuaObject.checkType(l, 2, out a1);
			TypeHerosoulsLink ret = self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		try
		{
			// It is static, so there is no checkSelf call and this getter works without a receiver
			// in slot 1.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeHerosoulsLinkMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(System.IntPtr l)
	{
		getTypeTable(l, "TypeHerosoulsLinkMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetItemAt);
		// The null setter and the false flag register It as a read-only static member.
		addMember(l, "It", get_It, null, false);
		// The extra type argument makes TableManager<int, TypeHerosoulsLink> the parent, so its
		// registered members are reachable from a manager object.
		createTypeMetatable(l, constructor, typeof(TypeHerosoulsLinkMgr), typeof(TableManager<System.Int32, TypeHerosoulsLink>));
	}
}
