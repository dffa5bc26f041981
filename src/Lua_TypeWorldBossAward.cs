/// <summary>
/// Exposes TypeWorldBossAward objects to Lua scripts through SLua. Each static callback reads its
/// arguments from the Lua stack, calls into the C# object and pushes the results back. Every
/// callback pushes a true success marker ahead of any result and returns how many values it pushed;
/// any exception is caught and handed to SLua's error routine instead. The getter and setter pairs
/// give Lua read and write access to five integer fields, and Key is forwarded unchanged. reg
/// builds the Lua type table and binds constructor to it, so it has to run against a live Lua state
/// before scripts touch the type.
/// </summary>
public class Lua_TypeWorldBossAward : SLua.LuaObject
{
	public Lua_TypeWorldBossAward()
	{
	}
	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can call through a
	/// function pointer, which ahead-of-time compiled platforms need for static methods handed to
	/// native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// The constructor reads nothing from the stack, so any arguments Lua passes are
			// ignored and the object always starts from its default field values.
			TypeWorldBossAward o;
			o=new TypeWorldBossAward();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// Two values go back to Lua: the true marker first, then the new object.
			return 2;
		}
		catch(System.Exception e)
		{
			// error reports the exception to the Lua side, and its return value becomes this
			// callback's result count, so a failure never leaves a partial result behind.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		try
		{
			// checkSelf takes the receiver from the first stack slot, and the cast throws if that
			// object is some other type; the catch below turns that into a Lua error.
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			// Key's value is passed straight through to Lua; this wrapper adds no logic of its
			// own.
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
	public static int get_awardid(System.IntPtr l)
	{
		try
		{
			// Getters read the field at the moment of the call, so Lua gets a snapshot of the
			// Int32 and not a live reference to the field.
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.awardid);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_awardid(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The new value comes from stack slot 2, right after the receiver, and checkType
			// converts the Lua value to Int32 or throws into the catch.
			SLua.LuaObject.checkType(l,2,out v);
			self.awardid=v;
			SLua.LuaObject.pushValue(l,true);
			// A setter returns only the success marker, because a Lua assignment produces no
			// value.
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_killaward(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.killaward);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_killaward(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.killaward=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rankmax(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.rankmax);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rankmax(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rankmax=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rankmin(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.rankmin);
			return 2;
		}
		catch(System.Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rankmin(System.IntPtr l)
	{
		try
		{
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rankmin=v;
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
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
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
			TypeWorldBossAward self=(TypeWorldBossAward)SLua.LuaObject.checkSelf(l);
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
		// getTypeTable opens the table named TypeWorldBossAward, and the addMember calls that
		// follow fill it until createTypeMetatable closes it.
		SLua.LuaObject.getTypeTable(l,"TypeWorldBossAward");
		// A member registered without a name takes the name of its method, so Lua calls this as
		// obj:Key().
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// Each named member gets a getter, a setter and true for an instance member, so
		// obj.awardid in Lua reads through get_awardid and an assignment to it goes through
		// set_awardid.
		SLua.LuaObject.addMember(l,"awardid",new LuaInterface.LuaCSFunction(get_awardid),new LuaInterface.LuaCSFunction(set_awardid),true);
		SLua.LuaObject.addMember(l,"killaward",new LuaInterface.LuaCSFunction(get_killaward),new LuaInterface.LuaCSFunction(set_killaward),true);
		SLua.LuaObject.addMember(l,"rankmax",new LuaInterface.LuaCSFunction(get_rankmax),new LuaInterface.LuaCSFunction(set_rankmax),true);
		SLua.LuaObject.addMember(l,"rankmin",new LuaInterface.LuaCSFunction(get_rankmin),new LuaInterface.LuaCSFunction(set_rankmin),true);
		SLua.LuaObject.addMember(l,"id",new LuaInterface.LuaCSFunction(get_id),new LuaInterface.LuaCSFunction(set_id),true);
		// No base type is given here, unlike the manager wrappers, so this type's Lua metatable
		// holds only the members registered above.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor),typeof(TypeWorldBossAward));
	}
}
