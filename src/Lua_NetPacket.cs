/// <summary>
/// Exposes NetPacket's connection, form building, sending and packet-event registration to Lua.
/// Instance wrappers fetch the NetPacket with checkSelf at stack index 1 and read arguments from
/// index 2. Static wrappers ending in _s read their arguments from index 1. Overloaded methods are
/// resolved inside one wrapper by argument count and matchType checks, tried in a fixed order where
/// the first match wins. A successful call pushes true plus any result, an unmatched call pushes
/// false and a message, and an exception goes through error. The static Instance and the TCP
/// dispatch dictionary are exposed as properties.
/// </summary>
public class Lua_NetPacket : SLua.LuaObject {
	/// <summary>
	/// Instance Connect reads a float, a string and an int from positions 2 to 4, in that order,
	/// and returns the call's result after the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Connect(System.IntPtr l) {
		try {
			NetPacket self = (NetPacket)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			var ret = self.Connect(a1, a2, a3);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Takes no arguments and returns only the success flag, because ExitCloseAll has no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ExitCloseAll_s(System.IntPtr l) {
		try {
			NetPacket.ExitCloseAll();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Static two-argument Connect, reading a string and an int from positions 1 and 2; it needs no
	/// NetPacket as self, unlike the instance wrapper above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Connect_s(System.IntPtr l) {
		try {
			System.String a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l, 2, out a2);
			var ret = NetPacket.Connect(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateForm_s(System.IntPtr l) {
		try {
			// argc is the number of values on the Lua stack, which is how many arguments were
			// passed; the overload choice below depends on it.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// A single argument always goes to the one-string overload whatever its type, so
			// checkType decides whether it is accepted.
			if (argc == 1) {
				System.String a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				var ret = NetPacket.CreateForm(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 1, typeof(string), typeof(string))) {
				System.String a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				System.String a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				var ret = NetPacket.CreateForm(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 2) {
				TcpSocketClient a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				System.String a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				var ret = NetPacket.CreateForm(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			// Reached with zero or more than two arguments; the failure is returned as false plus
			// a message rather than raised.
			SLua.LuaObject.pushValue(l, false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Send_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// Branches are tried from top to bottom, so a number as the first of two arguments is
			// taken by the Int16 overload before the string test runs.
			if (SLua.LuaObject.matchType(l, argc, 1, typeof(System.Int16), typeof(SockForm))) {
				System.Int16 a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				SockForm a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				NetPacket.Send(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 1, typeof(string), typeof(SockForm))) {
				System.String a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				SockForm a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				NetPacket.Send(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 1, typeof(System.Int16), typeof(SockForm), typeof(bool))) {
				System.Int16 a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				SockForm a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l, 3, out a3);
				NetPacket.Send(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 1, typeof(string), typeof(SockForm), typeof(int))) {
				System.String a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				SockForm a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l, 3, out a3);
				NetPacket.Send(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 4) {
				System.String a1;
				SLua.LuaObject.checkType(l, 1, out a1);
				SockForm a2;
				SLua.LuaObject.checkType(l, 2, out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l, 3, out a3);
				System.Int32 a4;
				SLua.LuaObject.checkType(l, 4, out a4);
				NetPacket.Send(a1, a2, a3, a4);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			// No argument shape matched, so false and a message are returned as two values.
			SLua.LuaObject.pushValue(l, false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Fixed four-argument wrapper with no overload check: a string, a SockForm, a bool and an int
	/// at positions 1 to 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AsyncSend_s(System.IntPtr l) {
		try {
			System.String a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			SockForm a2;
			SLua.LuaObject.checkType(l, 2, out a2);
			System.Boolean a3;
			SLua.LuaObject.checkType(l, 3, out a3);
			System.Int32 a4;
			SLua.LuaObject.checkType(l, 4, out a4);
			NetPacket.AsyncSend(a1, a2, a3, a4);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Passes one string to HttpCallback and returns only the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int HttpCallback_s(System.IntPtr l) {
		try {
			System.String a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			NetPacket.HttpCallback(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddPackEvent_s(System.IntPtr l) {
		try {
			System.String a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			System.Action<System.String,System.String> a2;
			// checkDelegate turns the Lua function at position 2 into an Action<string,string>
			// that is registered under the string key.
			SLua.LuaDelegation.checkDelegate(l, 2, out a2);
			var ret = NetPacket.AddPackEvent(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same argument layout as AddPackEvent; the result of RemovePackEvent is pushed after the
	/// success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int RemovePackEvent_s(System.IntPtr l) {
		try {
			System.String a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			System.Action<System.String,System.String> a2;
			SLua.LuaDelegation.checkDelegate(l, 2, out a2);
			var ret = NetPacket.RemovePackEvent(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Like AddPackEvent, but keyed by an Int16 code with an Action&lt;Int16,string&gt; callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddTcpPackEvent_s(System.IntPtr l) {
		try {
			System.Int16 a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			System.Action<System.Int16,System.String> a2;
			SLua.LuaDelegation.checkDelegate(l, 2, out a2);
			var ret = NetPacket.AddTcpPackEvent(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Removal counterpart of AddTcpPackEvent, with the same argument layout.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int RemoveTcpPackEvent_s(System.IntPtr l) {
		try {
			System.Int16 a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			System.Action<System.Int16,System.String> a2;
			SLua.LuaDelegation.checkDelegate(l, 2, out a2);
			var ret = NetPacket.RemoveTcpPackEvent(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddDescrptUrlList_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// Variadic: the array is sized to argc, so a call with no arguments passes an empty
			// array.
			System.String[] a1 = new System.String[argc];
			for (int i = 0; i < argc; i++) {
				// Lua positions are 1-based, so with three arguments, stack slots 1 to 3 fill
				// a1[0] to a1[2].
				SLua.LuaObject.checkType(l, i + 1, out a1[i]);
			}
			NetPacket.AddDescrptUrlList(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Collects every argument into a string array in the same way, then passes it to
	/// AddCompressList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddCompressList_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			System.String[] a1 = new System.String[argc];
			for (int i = 0; i < argc; i++) {
				SLua.LuaObject.checkType(l, i + 1, out a1[i]);
			}
			NetPacket.AddCompressList(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Passes one int to SetXorCode; nothing besides the success flag is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetXorCode_s(System.IntPtr l) {
		try {
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 1, out a1);
			NetPacket.SetXorCode(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int toString_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// A byte array is tested first so that it reaches the byte[] overload; any other
			// single argument falls to the object[] overload below.
			if (SLua.LuaObject.matchType(l, argc, 1, typeof(System.Byte[]))) {
				System.Byte[] a1;
				SLua.LuaObject.checkArray(l, 1, out a1);
				var ret = NetPacket.toString(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 1) {
				System.Object[] a1;
				SLua.LuaObject.checkArray(l, 1, out a1);
				var ret = NetPacket.toString(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			// Zero or several arguments end here with false and a message.
			SLua.LuaObject.pushValue(l, false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Instance property that reads the TcpSocketClient held by this NetPacket.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSocketThread(System.IntPtr l) {
		try {
			NetPacket self = (NetPacket)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.mSocketThread);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Replaces this instance's mSocketThread with the TcpSocketClient at position 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSocketThread(System.IntPtr l) {
		try {
			NetPacket self = (NetPacket)SLua.LuaObject.checkSelf(l);
			TcpSocketClient v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.mSocketThread = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Static property with no self; it pushes NetPacket's dictionary from Int16 code to callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mDisPatchTcpNetPackEvent(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, NetPacket.mDisPatchTcpNetPackEvent);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// The value is read from position 2, as with the other setters, and it replaces the whole
	/// dictionary, not single entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mDisPatchTcpNetPackEvent(System.IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.Int16,System.Action<System.Int16,System.String>> v;
			SLua.LuaObject.checkType(l, 2, out v);
			NetPacket.mDisPatchTcpNetPackEvent = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Read-only static property, since no setter is registered for Instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Instance(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, NetPacket.Instance);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "NetPacket");
		// Connect has no _s suffix, so it is added as an instance member, while the wrappers after
		// it are static.
		SLua.LuaObject.addMember(l, Connect);
		SLua.LuaObject.addMember(l, ExitCloseAll_s);
		SLua.LuaObject.addMember(l, Connect_s);
		SLua.LuaObject.addMember(l, CreateForm_s);
		SLua.LuaObject.addMember(l, Send_s);
		SLua.LuaObject.addMember(l, AsyncSend_s);
		SLua.LuaObject.addMember(l, HttpCallback_s);
		SLua.LuaObject.addMember(l, AddPackEvent_s);
		SLua.LuaObject.addMember(l, RemovePackEvent_s);
		SLua.LuaObject.addMember(l, AddTcpPackEvent_s);
		SLua.LuaObject.addMember(l, RemoveTcpPackEvent_s);
		SLua.LuaObject.addMember(l, AddDescrptUrlList_s);
		SLua.LuaObject.addMember(l, AddCompressList_s);
		SLua.LuaObject.addMember(l, SetXorCode_s);
		SLua.LuaObject.addMember(l, toString_s);
		// The final flag marks mSocketThread as per instance, while the two properties after it
		// are static.
		SLua.LuaObject.addMember(l, "mSocketThread", get_mSocketThread, set_mSocketThread, true);
		SLua.LuaObject.addMember(l, "mDisPatchTcpNetPackEvent", get_mDisPatchTcpNetPackEvent, set_mDisPatchTcpNetPackEvent, false);
		SLua.LuaObject.addMember(l, "Instance", get_Instance, null, false);
		// No constructor is registered, so Lua gets a NetPacket through Instance or from values
		// handed over by C#.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(NetPacket));
	}
}
