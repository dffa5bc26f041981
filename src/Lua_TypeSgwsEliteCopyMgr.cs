/*
 * Exposes TypeSgwsEliteCopyMgr to Lua in the same shape as the chapter manager binding. It
 * provides wrappers for MakeKey, indexRead, TablePath and GetData, a read-only static It, and a
 * metatable linked to TableManager<int, TypeSgwsEliteCopy>. Each instance wrapper checks the
 * manager in slot 1, forwards the call, and pushes true plus the result, or returns error's count
 * when an exception is caught.
 */
using SLua;

public class Lua_TypeSgwsEliteCopyMgr : SLua.LuaObject {
	public Lua_TypeSgwsEliteCopyMgr() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		TypeSgwsEliteCopyMgr obj;
		int result;
		try {
			obj = new TypeSgwsEliteCopyMgr();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, obj);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l) {
		TypeSgwsEliteCopyMgr self;
		TypeSgwsEliteCopy arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopyMgr)checkSelf(l);
			checkType<TypeSgwsEliteCopy>(l, 2, out arg0);
			System.Int32 ret = self.MakeKey(arg0);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l) {
		TypeSgwsEliteCopyMgr self;
		int result;
		try {
			self = (TypeSgwsEliteCopyMgr)checkSelf(l);
			System.Int32 ret = self.indexRead();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l) {
		TypeSgwsEliteCopyMgr self;
		int result;
		try {
			self = (TypeSgwsEliteCopyMgr)checkSelf(l);
			System.String ret = self.TablePath();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l) {
		TypeSgwsEliteCopyMgr self;
		int result;
		try {
			self = (TypeSgwsEliteCopyMgr)checkSelf(l);
			// GetData returns an array, and pushValue hands the whole TypeSgwsEliteCopy[] to Lua
			// as one value, so the count stays 2 whatever its length.
			TypeSgwsEliteCopy[] ret = self.GetData();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l) {
		int result;
		try {
			LuaObject.pushValue(l, true);
			// It is read from the static property, so Lua can fetch it without holding an
			// instance.
			LuaObject.pushValue(l, TypeSgwsEliteCopyMgr.It);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	static public void reg(System.IntPtr l) {
		getTypeTable(l, "TypeSgwsEliteCopyMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetData);
		addMember(l, "It", get_It, null, false);
		// The second type names TableManager<int, TypeSgwsEliteCopy> as parent, so members
		// registered for that type are reachable alongside the five added above.
		createTypeMetatable(l, constructor, typeof(TypeSgwsEliteCopyMgr), typeof(TableManager<System.Int32, TypeSgwsEliteCopy>));
	}
}
