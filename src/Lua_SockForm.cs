/// <summary>
/// Exposes SockForm to Lua via SLua. Instance wrappers read self from slot 1 and typed arguments
/// from slot 2 onward, forward to the SockForm method, and push true as a status flag, returning 1
/// when nothing else is pushed. AddField is overloaded in C#, so its wrapper picks an overload at
/// run time from the argument types. The thread and host fields get getter/setter pairs, and reg
/// gathers everything into the SockForm type table together with the constructor.
/// </summary>
public class Lua_SockForm : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			SockForm o = new SockForm();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SendMessageByLua(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.SendMessageByLua(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ChangeCrystalMessageByLua(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int64 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			self.ChangeCrystalMessageByLua(a1, a2, a3);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddField(System.IntPtr l) {
		try {
			// lua_gettop gives the number of stack slots, self included. matchType uses it with
			// start index 2 to compare the arguments after self against each candidate signature.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// The (string, int) overload is tested first, so a call such as AddField(form, "hp",
			// 5) takes this branch. Only when it fails is (string, string) tried, as for
			// AddField(form, "name", "abc").
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(int))) {
				SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				self.AddField(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(string))) {
				SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.String a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				self.AddField(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			// When neither signature matches, the wrapper returns two values, false and a message,
			// and reports the failure without going through the catch block.
			SLua.LuaObject.pushValue(l, false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddField64(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int64 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.AddField64(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddFieldBool(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Boolean a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.AddFieldBool(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_thread(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.thread);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_thread(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			TcpSocketClient v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.thread = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_host(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.host);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_host(System.IntPtr l) {
		try {
			SockForm self = (SockForm)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.host = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "SockForm");
		SLua.LuaObject.addMember(l, SendMessageByLua);
		SLua.LuaObject.addMember(l, ChangeCrystalMessageByLua);
		SLua.LuaObject.addMember(l, AddField);
		SLua.LuaObject.addMember(l, AddField64);
		SLua.LuaObject.addMember(l, AddFieldBool);
		SLua.LuaObject.addMember(l, "thread", get_thread, set_thread, true);
		// The true arguments mark thread and host as instance properties, read and written on the
		// SockForm passed as self.
		SLua.LuaObject.addMember(l, "host", get_host, set_host, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(SockForm));
	}
}
