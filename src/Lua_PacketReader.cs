/// <summary>
/// Exposes PacketReader to Lua scripts through SLua: each static wrapper takes its arguments from
/// the Lua stack, calls the matching PacketReader member, and pushes results back. Instance
/// wrappers take the reader from argument 1 via checkSelf, and any extra argument from index 2. On
/// success they push true and then any result, and return how many values they pushed, so Lua gets
/// a leading success flag. Any exception is passed to SLua.LuaObject.error, and its return value
/// becomes the result count. reg builds the Lua type table that binds every wrapper and the two
/// fields under the name PacketReader.
/// </summary>
public class Lua_PacketReader : SLua.LuaObject {
	public Lua_PacketReader() {
	}
	/// <summary>
	/// Uses the same shape as every method wrapper below; for example, if the reader's GetData
	/// returns a 4-byte array, Lua receives two values: true, then that array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l) {
		try {
			// The cast sits inside the try block, so a self argument that is not a PacketReader
			// ends up in the catch and is reported through error instead of escaping into native
			// code.
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			System.Byte[] ret = self.GetData();
			// The flag is pushed before the result, so Lua scripts read the payload as the second
			// return value.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			// The return value is the count of values pushed: one for the flag plus one for ret.
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int BeginRead(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			System.Byte[] a1;
			// The byte array comes from stack index 2; index 1 holds the reader itself.
			SLua.LuaObject.checkArray(l, 2, out a1);
			// The reader's BeginRead is given the array from Lua; whatever it returns is pushed
			// unchanged after the flag.
			var ret = self.BeginRead(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int EndRead(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.EndRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadInt8(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadInt8();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadInt16(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadInt16();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadInt32(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// For example, if ReadInt32 yields 5, the Lua caller receives true and 5; each ReadX
			// wrapper follows this pattern and differs only in the member it calls.
			System.Int32 ret = self.ReadInt32();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadInt64(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadInt64();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadUint8(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadUint8();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadUint16(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadUint16();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadUint32(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// The UInt32 result is pushed through pushValue like any other value, with no extra
			// conversion in this wrapper.
			System.UInt32 ret = self.ReadUint32();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadUint64(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadUint64();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadFloat(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadFloat();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadDouble(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.ReadDouble();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadString(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// The string result is pushed as returned, so a null from ReadString reaches Lua as
			// whatever pushValue makes of null.
			System.String ret = self.ReadString();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadSkip(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			System.UInt32 a1;
			// The skip count is read from index 2 as UInt32, and checkType does the conversion
			// from the Lua value.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.ReadSkip(a1);
			SLua.LuaObject.pushValue(l, true);
			// ReadSkip returns nothing, so only the success flag is pushed and the count is 1, not
			// 2.
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadEOF(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// ReadEOF is pushed like the other results, after the flag.
			var ret = self.ReadEOF();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetLeftSize(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// GetLeftSize and GetDataLen below are separate wrappers, and each pushes only its own
			// member's result.
			var ret = self.GetLeftSize();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetDataLen(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			var ret = self.GetDataLen();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetBuffer(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// The array from GetBuffer is pushed like GetData's result, and this wrapper does not
			// copy or trim it.
			System.Byte[] ret = self.GetBuffer();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int toString(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			// This binds the reader's own toString member under that same name, not the .NET
			// ToString.
			System.String ret = self.toString();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int instance_s(System.IntPtr l) {
		try {
			PacketReader ret = PacketReader.instance();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_m_TotalLen(System.IntPtr l) {
		try {
			// The field getters read m_TotalLen and m_ReadPos directly, without calling any
			// PacketReader method.
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.m_TotalLen);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_m_TotalLen(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			int v;
			// The new value is read from index 2 as an int; Lua values that checkType cannot
			// convert throw, and the catch reports them.
			SLua.LuaObject.checkType(l, 2, out v);
			// The value goes straight into the field, and this wrapper does not compare it with
			// m_ReadPos or anything else.
			self.m_TotalLen = v;
			SLua.LuaObject.pushValue(l, true);
			// A setter has nothing to return, so only the success flag is pushed.
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_m_ReadPos(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.m_ReadPos);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_m_ReadPos(System.IntPtr l) {
		try {
			PacketReader self = (PacketReader)SLua.LuaObject.checkSelf(l);
			int v;
			// As with m_TotalLen, Lua sets the read position to any int, and later reads start
			// wherever the reader's own members take m_ReadPos to mean.
			SLua.LuaObject.checkType(l, 2, out v);
			self.m_ReadPos = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Call this once per Lua state; it is the only place the wrappers above become visible to Lua
	/// scripts.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// The type table opened here is where every following addMember call adds its entry, so it
		// must come first.
		SLua.LuaObject.getTypeTable(l, "PacketReader");
		// Method wrappers are added by delegate alone, so the Lua-visible name comes from the
		// wrapper method's own name, which is why these wrappers match the PacketReader member
		// names.
		SLua.LuaObject.addMember(l, GetData);
		SLua.LuaObject.addMember(l, BeginRead);
		SLua.LuaObject.addMember(l, EndRead);
		SLua.LuaObject.addMember(l, ReadInt8);
		SLua.LuaObject.addMember(l, ReadInt16);
		SLua.LuaObject.addMember(l, ReadInt32);
		SLua.LuaObject.addMember(l, ReadInt64);
		SLua.LuaObject.addMember(l, ReadUint8);
		SLua.LuaObject.addMember(l, ReadUint16);
		SLua.LuaObject.addMember(l, ReadUint32);
		SLua.LuaObject.addMember(l, ReadUint64);
		SLua.LuaObject.addMember(l, ReadFloat);
		SLua.LuaObject.addMember(l, ReadDouble);
		SLua.LuaObject.addMember(l, ReadString);
		SLua.LuaObject.addMember(l, ReadSkip);
		SLua.LuaObject.addMember(l, ReadEOF);
		SLua.LuaObject.addMember(l, GetLeftSize);
		SLua.LuaObject.addMember(l, GetDataLen);
		SLua.LuaObject.addMember(l, GetBuffer);
		SLua.LuaObject.addMember(l, toString);
		// instance_s is added like the instance methods, even though it needs no reader on the
		// stack.
		SLua.LuaObject.addMember(l, instance_s);
		// The two fields are added as named getter/setter pairs, so Lua reads and writes them like
		// plain fields.
		SLua.LuaObject.addMember(l, "m_TotalLen", get_m_TotalLen, set_m_TotalLen, true);
		SLua.LuaObject.addMember(l, "m_ReadPos", get_m_ReadPos, set_m_ReadPos, true);
		// The type table is finished last, after all members are added, with null passed where a
		// base type could be given, and typeof(PacketReader) tying the table to the .NET type.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(PacketReader));
	}
}
