/// <summary>
/// Exposes UCSDKUtils to Lua through SLua. reg builds the type table, attaches each wrapper below,
/// and sets SingletonIns&lt;UCSDKUtils&gt; as the parent type; after that, Lua calls land in these
/// static functions. Each instance wrapper reads self from stack slot 1 and its arguments from slot
/// 2 onward, then forwards them to the UCSDKUtils method of the same name. On success every wrapper
/// pushes true first and returns how many values it pushed. Any exception is caught and passed to
/// LuaObject.error. The channel getters push fixed numbers instead of reading any field.
/// </summary>
public class Lua_UCSDKUtils : SLua.LuaObject {
	public Lua_UCSDKUtils() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		int result;
		try {
			// Builds a new UCSDKUtils rather than the shared instance that GetInstance_s returns;
			// the two pushes (flag, then object) match the return count of 2.
			UCSDKUtils a1 = new UCSDKUtils();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, a1);
			result = 2;
		}
		catch(System.Exception e) {
			// error reports the exception to Lua and yields the count to return, so a C# exception
			// becomes a Lua-side error instead of crossing the native boundary.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int InitSDK(System.IntPtr l) {
		int result;
		try {
			// checkSelf takes slot 1, the object the call was made on (obj:InitSDK() in Lua); a
			// missing or wrong receiver fails into the catch.
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			self.InitSDK();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ChageOrientation(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			// Slot 2 is the first real argument because slot 1 holds self; a non-boolean value
			// there fails the check and goes to the catch.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.ChageOrientation(a1);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int LoginSDK(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			self.LoginSDK();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int LogoutSDK(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.LogoutSDK(a1);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ExitSDK(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			self.ExitSDK();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SumitRoleData(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			// Six arguments are read from slots 2 to 7, so the Lua call must pass them in exactly
			// this order: string, string, Int64, Int64, string, string.
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.Int64 a3;
			// Lua numbers are converted to Int64 here; obj:SumitRoleData(a, b, 12, 3, c, d) gives
			// a3 = 12 and a4 = 3.
			SLua.LuaObject.checkType(l, 4, out a3);
			System.Int64 a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			System.String a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			System.String a6;
			SLua.LuaObject.checkType(l, 7, out a6);
			self.SumitRoleData(a1,a2,a3,a4,a5,a6);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int HaiWaiLogin(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			self.HaiWaiLogin();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int HaiWaiLogOff(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			self.HaiWaiLogOff();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TrackEvent(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.TrackEvent(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int HaiWaiPay(System.IntPtr l) {
		int result;
		try {
			var self = (UCSDKUtils)SLua.LuaObject.checkSelf(l);
			// Slots 2 to 6 must hold an Int32, an Int64, two strings and a float, in that order;
			// the last is narrowed to Single, so 0.1 arrives as the nearest float.
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int64 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.String a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			System.String a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			System.Single a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			self.HaiWaiPay(a1,a2,a3,a4,a5);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetInstance_s(System.IntPtr l) {
		int result;
		try {
			// No self is read, so Lua calls this on the type, as UCSDKUtils.GetInstance(), and the
			// shared instance is pushed after the flag.
			var a1 = UCSDKUtils.GetInstance();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, a1);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Channel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			// A fixed literal is pushed directly; the value Lua sees comes from here, not from
			// UCSDKUtils at call time.
			SLua.LuaObject.pushValue(l, 999);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HaiWaiChanel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			// Each channel getter follows the same pattern with its own literal: 1000 here, then
			// 1001 to 1004 in the getters below.
			SLua.LuaObject.pushValue(l, 1000);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_BeiJingChanel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, 1001);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_WeiYingChanel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, 1002);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CWHChanel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, 1003);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_BCChanel_ID(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, 1004);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table that the following addMember calls fill, and
		// createTypeMetatable closes it, so new members must go between the two.
		SLua.LuaObject.getTypeTable(l, "UCSDKUtils");
		SLua.LuaObject.addMember(l, InitSDK);
		SLua.LuaObject.addMember(l, ChageOrientation);
		SLua.LuaObject.addMember(l, LoginSDK);
		SLua.LuaObject.addMember(l, LogoutSDK);
		SLua.LuaObject.addMember(l, ExitSDK);
		SLua.LuaObject.addMember(l, SumitRoleData);
		SLua.LuaObject.addMember(l, HaiWaiLogin);
		SLua.LuaObject.addMember(l, HaiWaiLogOff);
		SLua.LuaObject.addMember(l, TrackEvent);
		SLua.LuaObject.addMember(l, HaiWaiPay);
		SLua.LuaObject.addMember(l, GetInstance_s);
		// Each property is registered by name with a getter and a null setter, so Lua can read
		// these values but no assignment handler is installed.
		SLua.LuaObject.addMember(l, "Channel_ID", get_Channel_ID, null, false);
		SLua.LuaObject.addMember(l, "HaiWaiChanel_ID", get_HaiWaiChanel_ID, null, false);
		SLua.LuaObject.addMember(l, "BeiJingChanel_ID", get_BeiJingChanel_ID, null, false);
		SLua.LuaObject.addMember(l, "WeiYingChanel_ID", get_WeiYingChanel_ID, null, false);
		SLua.LuaObject.addMember(l, "CWHChanel_ID", get_CWHChanel_ID, null, false);
		SLua.LuaObject.addMember(l, "BCChanel_ID", get_BCChanel_ID, null, false);
		// Passing constructor makes UCSDKUtils() callable from Lua, and naming
		// SingletonIns<UCSDKUtils> as the parent lets member lookups fall through to that type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(UCSDKUtils), typeof(SingletonIns<UCSDKUtils>));
	}
}
