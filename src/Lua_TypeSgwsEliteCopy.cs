/*
 * Binds TypeSgwsEliteCopy for Lua: a parameterless constructor, the Key method, and paired get/set
 * wrappers for the fields copyid, fight, icon, needpasscopy and id. reg ties each getter to its
 * setter under the field's name, so Lua reads and writes of those fields on a TypeSgwsEliteCopy go
 * through these wrappers. Getters push true and the field value and report 2 results. Setters read
 * the new value from stack slot 2, assign it, and push only true, reporting 1. An exception from
 * any step is passed to error instead of escaping into Lua.
 */
using SLua;

public class Lua_TypeSgwsEliteCopy : SLua.LuaObject {
	public Lua_TypeSgwsEliteCopy() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		TypeSgwsEliteCopy obj;
		int result;
		try {
			obj = new TypeSgwsEliteCopy();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, obj);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			// Key takes no arguments, so only the instance in slot 1 is checked before the call,
			// and its Int32 result is pushed after the success flag.
			System.Int32 ret = self.Key();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_copyid(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.copyid);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_copyid(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			// Slot 2 holds the value being assigned, and the assignment below runs only after
			// checkType has filled arg0.
			checkType(l, 2, out arg0);
			self.copyid = arg0;
			LuaObject.pushValue(l, true);
			// Setters return a count of 1 because only the success flag is pushed and there is no
			// value to hand back.
			result = 1;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_fight(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.fight);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_fight(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			checkType(l, 2, out arg0);
			self.fight = arg0;
			LuaObject.pushValue(l, true);
			result = 1;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_icon(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.icon);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_icon(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		System.String arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			// icon is the one string field, so this uses the String overload of checkType, and
			// get_icon pushes the value back to Lua as a string rather than a number.
			checkType(l, 2, out arg0);
			self.icon = arg0;
			LuaObject.pushValue(l, true);
			result = 1;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_needpasscopy(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.needpasscopy);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_needpasscopy(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			checkType(l, 2, out arg0);
			self.needpasscopy = arg0;
			LuaObject.pushValue(l, true);
			result = 1;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.id);
			result = 2;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l) {
		TypeSgwsEliteCopy self;
		System.Int32 arg0;
		int result;
		try {
			self = (TypeSgwsEliteCopy)checkSelf(l);
			checkType(l, 2, out arg0);
			self.id = arg0;
			LuaObject.pushValue(l, true);
			result = 1;
		} catch (System.Exception e) {
			result = error(l, e);
		}
		return result;
	}

	static public void reg(System.IntPtr l) {
		getTypeTable(l, "TypeSgwsEliteCopy");
		addMember(l, Key);
		// Each field is added with both a getter and a setter, so Lua can read and assign it. The
		// true flag goes with wrappers that call checkSelf, while the manager bindings add their
		// static It with false.
		addMember(l, "copyid", get_copyid, set_copyid, true);
		addMember(l, "fight", get_fight, set_fight, true);
		addMember(l, "icon", get_icon, set_icon, true);
		addMember(l, "needpasscopy", get_needpasscopy, set_needpasscopy, true);
		addMember(l, "id", get_id, set_id, true);
		// Unlike the manager bindings, no parent type is given here, so the metatable is built
		// from the members added above alone.
		createTypeMetatable(l, constructor, typeof(TypeSgwsEliteCopy));
	}
}
