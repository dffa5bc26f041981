/*
 * Exposes TypeSgwsChapterMgr to Lua through SLua: reg builds a type table named
 * TypeSgwsChapterMgr, attaches each static wrapper as a member, and finishes with a metatable
 * whose constructor is the wrapper below. Every wrapper follows the same path: checkSelf takes the
 * manager from Lua stack slot 1, checkType reads any argument from slot 2, the call is forwarded
 * to the C# object, and true plus the result are pushed. Any exception is caught and passed to
 * error, and its return value becomes the wrapper's result count.
 */
using SLua;

public class Lua_TypeSgwsChapterMgr : SLua.LuaObject {
	public Lua_TypeSgwsChapterMgr() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		TypeSgwsChapterMgr obj;
		int result;
		try {
			obj = new TypeSgwsChapterMgr();
			// Pushing true before the value gives Lua two results, a success flag and then the new
			// object, which is why result is 2.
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
		TypeSgwsChapterMgr self;
		TypeSgwsChapter arg0;
		int result;
		try {
			self = (TypeSgwsChapterMgr)checkSelf(l);
			// The chapter argument is read from slot 2 because slot 1 holds the manager itself,
			// already taken by checkSelf.
			checkType<TypeSgwsChapter>(l, 2, out arg0);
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
		TypeSgwsChapterMgr self;
		int result;
		try {
			self = (TypeSgwsChapterMgr)checkSelf(l);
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
		TypeSgwsChapterMgr self;
		int result;
		try {
			self = (TypeSgwsChapterMgr)checkSelf(l);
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
	public static int GetItemAt(System.IntPtr l) {
		TypeSgwsChapterMgr self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsChapterMgr)checkSelf(l);
			checkType(l, 2, out arg0);
			var ret = self.GetItemAt(arg0);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetitemAtCahpter(System.IntPtr l) {
		TypeSgwsChapterMgr self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsChapterMgr)checkSelf(l);
			checkType(l, 2, out arg0);
			TypeSgwsChapter[] ret = self.GetitemAtCahpter(arg0);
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
			// No checkSelf here: the value comes from the static TypeSgwsChapterMgr.It, so the
			// call works without an instance on the stack.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, TypeSgwsChapterMgr.It);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	static public void reg(System.IntPtr l) {
		getTypeTable(l, "TypeSgwsChapterMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetItemAt);
		addMember(l, GetitemAtCahpter);
		// It gets a getter but a null setter, so Lua can read it but has no assignment path.
		addMember(l, "It", get_It, null, false);
		createTypeMetatable(l, constructor, typeof(TypeSgwsChapterMgr), typeof(TableManager<System.Int32, TypeSgwsChapter>));
	}
}
