/// <summary>
/// Exposes Type_AwardcenterMgr to Lua through SLua. Callbacks forward MakeKey, indexRead, TablePath
/// and a two-argument GetItemAt to the receiver instance, and the static It value is published
/// read-only. Each callback pushes a true success marker and then its result, and exceptions become
/// Lua errors through SLua's error routine. reg registers the members and links
/// TableManager&lt;Int32, Type_Awardcenter&gt; as the base type, so lookups can fall back to that
/// type's registration.
/// </summary>
public class Lua_Type_AwardcenterMgr : SLua.LuaObject
{
	public Lua_Type_AwardcenterMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			Type_AwardcenterMgr o;
			o=new Type_AwardcenterMgr();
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
			Type_AwardcenterMgr self=(Type_AwardcenterMgr)SLua.LuaObject.checkSelf(l);
			Type_Awardcenter a1;
			// Slot 2 must hold a Type_Awardcenter object, and the manager computes the key from
			// it.
			SLua.LuaObject.checkType<Type_Awardcenter>(l,2,out a1);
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
			Type_AwardcenterMgr self=(Type_AwardcenterMgr)SLua.LuaObject.checkSelf(l);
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
			Type_AwardcenterMgr self=(Type_AwardcenterMgr)SLua.LuaObject.checkSelf(l);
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
	public static int GetItemAt(System.IntPtr l)
	{
		try
		{
			Type_AwardcenterMgr self=(Type_AwardcenterMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The two Int32 arguments come from slots 2 and 3 in that order, so a Lua call like
			// mgr:GetItemAt(x, y) passes x as a1 and y as a2.
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			// The lookup and any failure when nothing matches both happen inside GetItemAt; an
			// exception from it ends up in the catch.
			Type_Awardcenter ret=self.GetItemAt(a1,a2);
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
			// It is read statically, so no receiver is checked here.
			SLua.LuaObject.pushValue(l,Type_AwardcenterMgr.It);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"Type_AwardcenterMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetItemAt));
		// A null setter and false as the instance flag make It a read-only static property.
		SLua.LuaObject.addMember(l,"It",new LuaInterface.LuaCSFunction(get_It),null,false);
		// The extra type argument names the generic TableManager base for this manager.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor),typeof(Type_AwardcenterMgr),typeof(TableManager<System.Int32,Type_Awardcenter>));
	}
}
