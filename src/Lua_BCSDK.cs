/*
 * Makes the BCSDK component callable from Lua via SLua. Each wrapper converts Lua stack slots to
 * C# values, calls into the BCSDK instance or its statics, and pushes true as a success flag,
 * followed by a value for getters. CallAndroidMethod picks between an integer and an enum first
 * argument by type, while the other methods forward their arguments directly. startEvent,
 * userEvent and Instance are read as statics without an instance, and UserID and Session are
 * read-write instance properties. Exceptions are passed to error so they are reported to Lua
 * rather than thrown across the native boundary.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_BCSDK : LuaObject {
	public Lua_BCSDK() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Login(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			self.Login();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GPRecharge(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			self.GPRecharge();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CallAndroidMethod(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Both overloads take two arguments plus the instance, so matchType compares argument
			// types. The Int32 form is tested first, and the enum form is reached only when that
			// check fails.
			if(matchType(l,argc,2,typeof(System.Int32),typeof(System.String))){
				BCSDK self=(BCSDK)checkSelf(l);
				System.Int32 a1;
				System.String a2;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				self.CallAndroidMethod(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(BCSDK.MetholdID),typeof(System.String))){
				BCSDK self=(BCSDK)checkSelf(l);
				BCSDK.MetholdID a1;
				System.String a2;
				// checkEnum converts the Lua value in slot 2 into a BCSDK.MetholdID.
				checkEnum(l,2,out a1);
				checkType(l,3,out a2);
				self.CallAndroidMethod(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int onLoginSuccess(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Lua supplies the string payload in slot 2, and only the success flag comes back.
			self.onLoginSuccess(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int onLoginError(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.onLoginError(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// startEvent is static: there is no checkSelf, and the value is pushed straight from BCSDK.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startEvent(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BCSDK.startEvent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_userEvent(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BCSDK.userEvent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UserID(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UserID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Slot 2 must convert to Int32, and the assignment replaces the stored UserID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_UserID(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.UserID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Session(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Session);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Session(IntPtr l) {
		try {
			BCSDK self=(BCSDK)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Session=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BCSDK.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"BCSDK");
		addMember(l,Login);
		addMember(l,GPRecharge);
		addMember(l,CallAndroidMethod);
		addMember(l,onLoginSuccess);
		addMember(l,onLoginError);
		// The false flag and null setter register startEvent, userEvent and Instance as static
		// read-only members, matching getters that skip checkSelf.
		addMember(l,"startEvent",get_startEvent,null,false);
		addMember(l,"userEvent",get_userEvent,null,false);
		addMember(l,"UserID",get_UserID,set_UserID,true);
		addMember(l,"Session",get_Session,set_Session,true);
		addMember(l,"Instance",get_Instance,null,false);
		// MonoBehaviour is passed as the parent type, as in the ApplePayMgr binding.
		createTypeMetatable(l,null, typeof(BCSDK),typeof(UnityEngine.MonoBehaviour));
	}
}
