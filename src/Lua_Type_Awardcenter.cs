/// <summary>
/// Exposes Type_Awardcenter objects to Lua through SLua. Lua gets a constructor, a pass-through Key
/// method, and read and write access to three integer fields and the string field txt. Every
/// callback pushes a true success marker before any result and returns how many values it pushed,
/// while exceptions are caught and reported through SLua's error routine. reg fills the
/// Type_Awardcenter type table and binds constructor to its metatable, so Lua can create instances
/// directly.
/// </summary>
public class Lua_Type_Awardcenter : SLua.LuaObject
{
	public Lua_Type_Awardcenter()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter o;
			// Lua arguments are ignored, and the new object starts with default field values.
			o=new Type_Awardcenter();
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
	public static int Key(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			// Key's Int32 result is forwarded as-is behind the success marker.
			System.Int32 ret=self.Key();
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
	public static int get_maintype(System.IntPtr l)
	{
		try
		{
			// The receiver comes from stack slot 1, and a wrong type makes the cast throw into the
			// catch.
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.maintype);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_maintype(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// checkType converts slot 2 to Int32, or throws if the Lua value cannot be read as
			// one.
			SLua.LuaObject.checkType(l,2,out v);
			self.maintype=v;
			SLua.LuaObject.pushValue(l,true);
			// Only the success marker is returned, since an assignment in Lua has no result.
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_txt(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.txt);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_txt(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			System.String v;
			// txt is the one field read as a String from slot 2, using the string overload of
			// checkType instead of the Int32 one used by the other setters.
			SLua.LuaObject.checkType(l,2,out v);
			self.txt=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_subtype(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.subtype);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_subtype(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.subtype=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			Type_Awardcenter self=(Type_Awardcenter)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	public static void reg(System.IntPtr l)
	{
		// The table name must match the name Lua scripts use to reach the type.
		SLua.LuaObject.getTypeTable(l,"Type_Awardcenter");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// The true flag marks maintype as an instance member, served by the getter and setter
		// passed here.
		SLua.LuaObject.addMember(l,"maintype",new LuaInterface.LuaCSFunction(get_maintype),new LuaInterface.LuaCSFunction(set_maintype),true);
		SLua.LuaObject.addMember(l,"txt",new LuaInterface.LuaCSFunction(get_txt),new LuaInterface.LuaCSFunction(set_txt),true);
		SLua.LuaObject.addMember(l,"subtype",new LuaInterface.LuaCSFunction(get_subtype),new LuaInterface.LuaCSFunction(set_subtype),true);
		SLua.LuaObject.addMember(l,"id",new LuaInterface.LuaCSFunction(get_id),new LuaInterface.LuaCSFunction(set_id),true);
		// No base type is passed, so only the members registered above are visible from Lua.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor),typeof(Type_Awardcenter));
	}
}
