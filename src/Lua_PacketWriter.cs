/// <summary>
/// Exposes PacketWriter to Lua through SLua. Every wrapper pushes true as a status flag before any
/// result, and the integer it returns is the number of values pushed: 1 means the flag alone, 2
/// means the flag plus a result. Instance wrappers read self from slot 1 and their arguments from
/// slot 2 onward, then forward to the matching PacketWriter member. Any exception is handed to
/// SLua's error helper instead of escaping into native code. reg builds the Lua type table from
/// these wrappers and binds the constructor.
/// </summary>
public class Lua_PacketWriter : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			PacketWriter o = new PacketWriter();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int BeginWrite(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Int16 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.BeginWrite(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetDataLen(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			var ret = self.GetDataLen();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int EndWrite(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Byte[] ret = self.EndWrite();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteInt8(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.SByte a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteInt8(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteUint8(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Byte a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteUint8(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteInt16(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Int16 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteInt16(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteUint16(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.UInt16 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteUint16(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteInt32(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteInt32(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteUint32(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.UInt32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteUint32(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteInt64(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Int64 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteInt64(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteUint64(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.UInt64 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteUint64(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteFloat(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteFloat(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteDouble(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Double a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteDouble(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteString(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.WriteString(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int WriteBytes(System.IntPtr l) {
		try {
			PacketWriter self = (PacketWriter)SLua.LuaObject.checkSelf(l);
			System.Byte[] a1;
			// checkArray is used instead of checkType because the parameter is a Byte array that
			// SLua has to build from the Lua-side value.
			SLua.LuaObject.checkArray(l, 2, out a1);
			self.WriteBytes(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetInstance_s(System.IntPtr l) {
		try {
			PacketWriter ret = PacketWriter.GetInstance();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	static public void reg(System.IntPtr l) {
		// Opens the Lua type table named PacketWriter. The addMember calls below attach each
		// wrapper to it and come before createTypeMetatable.
		SLua.LuaObject.getTypeTable(l, "PacketWriter");
		SLua.LuaObject.addMember(l, BeginWrite);
		SLua.LuaObject.addMember(l, GetDataLen);
		SLua.LuaObject.addMember(l, EndWrite);
		SLua.LuaObject.addMember(l, WriteInt8);
		SLua.LuaObject.addMember(l, WriteUint8);
		SLua.LuaObject.addMember(l, WriteInt16);
		SLua.LuaObject.addMember(l, WriteUint16);
		SLua.LuaObject.addMember(l, WriteInt32);
		SLua.LuaObject.addMember(l, WriteUint32);
		SLua.LuaObject.addMember(l, WriteInt64);
		SLua.LuaObject.addMember(l, WriteUint64);
		SLua.LuaObject.addMember(l, WriteFloat);
		SLua.LuaObject.addMember(l, WriteDouble);
		SLua.LuaObject.addMember(l, WriteString);
		SLua.LuaObject.addMember(l, WriteBytes);
		SLua.LuaObject.addMember(l, GetInstance_s);
		// Finishes registration and binds the constructor wrapper above as the type's constructor.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(PacketWriter));
	}
}
