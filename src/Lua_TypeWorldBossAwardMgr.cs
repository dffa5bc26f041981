/// <summary>
/// Exposes TypeWorldBossAwardMgr to Lua through SLua. Each callback forwards MakeKey, indexRead,
/// TablePath or GetData to the instance in the receiver slot, and the static It value is published
/// as a read-only property. Every callback pushes a true success marker before its single result,
/// and exceptions go to SLua's error routine. reg links the type to TableManager&lt;Int32,
/// TypeWorldBossAward&gt; as its base, so member lookups can fall back to that type's registration.
/// </summary>
public class Lua_TypeWorldBossAwardMgr : SLua.LuaObject
{
	public Lua_TypeWorldBossAwardMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAwardMgr o;
			o=new TypeWorldBossAwardMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAwardMgr self=(TypeWorldBossAwardMgr)SLua.LuaObject.checkSelf(l);
			TypeWorldBossAward a1;
			// The generic checkType reads slot 2 as a TypeWorldBossAward object rather than a
			// number; passing anything else throws into the catch.
			SLua.LuaObject.checkType<TypeWorldBossAward>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAwardMgr self=(TypeWorldBossAwardMgr)SLua.LuaObject.checkSelf(l);
			// indexRead takes no arguments beyond the receiver, and its Int32 result is forwarded
			// unchanged.
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAwardMgr self=(TypeWorldBossAwardMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAwardMgr self=(TypeWorldBossAwardMgr)SLua.LuaObject.checkSelf(l);
			// The whole array comes back to Lua as one value, which sits after the success marker.
			TypeWorldBossAward[] ret=self.GetData();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		try
		{
			SLua.LuaObject.pushValue(l,true);
			// It is read from the static member, so no receiver is checked and Lua can read it
			// from the type table itself.
			SLua.LuaObject.pushValue(l,TypeWorldBossAwardMgr.It);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"TypeWorldBossAwardMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetData));
		// A null setter and false as the instance flag make It a static, read-only property on the
		// Lua side.
		SLua.LuaObject.addMember(l,"It",new LuaInterface.LuaCSFunction(get_It),null,false);
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor),typeof(TypeWorldBossAwardMgr),typeof(TableManager<System.Int32,TypeWorldBossAward>));
	}
}
