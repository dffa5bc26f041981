/*
 * Exposes the ApplePayMgr component to Lua through SLua. Each static wrapper takes the instance
 * from stack slot 1 with checkSelf, converts any argument from slot 2, then calls or assigns the
 * matching C# member. Every wrapper pushes true first as a success flag and returns how many
 * values it pushed: getters return 2 (flag plus value), while setters and calls with no result
 * return 1. Exceptions are handed to error instead of escaping into native Lua code. reg ties the
 * wrappers to names in the ApplePayMgr type table.
 */
using System;
using SLua;
using System.Collections.Generic;
using LuaInterface;

public class Lua_ApplePayMgr : LuaObject {
	public Lua_ApplePayMgr() {}

	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. Slot 1 holds the instance and slot 2 the integer charge argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCharge(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetCharge(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LockScreen(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.LockScreen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RequestApplePay(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RequestApplePay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Returns the stored List&lt;string&gt; itself as the second value, after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_productInfo(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.productInfo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Whatever list Lua passes in slot 2 replaces the productInfo reference outright.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_productInfo(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			checkType(l,2,out v);
			self.productInfo=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_appPayId(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.appPayId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_appPayId(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.appPayId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chargeId(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chargeId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chargeId(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.chargeId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rmb(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rmb);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rmb(IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.rmb=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// It is static, so there is no checkSelf and Lua can read it from the type table without an
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ApplePayMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"ApplePayMgr");
		addMember(l,SetCharge);
		addMember(l,LockScreen);
		addMember(l,RequestApplePay);
		// The trailing true registers productInfo, appPayId, chargeId and rmb as instance members
		// that need a self argument. It is registered with false and a null setter, so Lua can
		// read it but not assign it.
		addMember(l,"productInfo",get_productInfo,set_productInfo,true);
		addMember(l,"appPayId",get_appPayId,set_appPayId,true);
		addMember(l,"chargeId",get_chargeId,set_chargeId,true);
		addMember(l,"rmb",get_rmb,set_rmb,true);
		addMember(l,"It",get_It,null,false);
		// MonoBehaviour is given as the parent type of the metatable built for ApplePayMgr.
		createTypeMetatable(l,null, typeof(ApplePayMgr),typeof(UnityEngine.MonoBehaviour));
	}
}
