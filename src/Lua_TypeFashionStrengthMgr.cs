/*
 * Exposes TypeFashionStrengthMgr to Lua through SLua, with a constructor, the methods MakeKey,
 * indexRead, TablePath and GetData, and a read-only static member It. Each callback pushes true
 * and its result, or passes an exception to SLua's error helper. The reg method binds them all
 * under the Lua name TypeFashionStrengthMgr.
 */
using UnityEngine;

public class Lua_TypeFashionStrengthMgr : SLua.LuaObject {
	public Lua_TypeFashionStrengthMgr() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			var ret = new TypeFashionStrengthMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeFashionStrengthMgr self = (TypeFashionStrengthMgr)SLua.LuaObject.checkSelf(l);
			TypeFashionStrength a1;
			// Slot 2 must hold a TypeFashionStrength, for example one created through the other
			// binding; a value of any other type fails at checkType, before MakeKey is called.
			SLua.LuaObject.checkType<TypeFashionStrength>(l,2,out a1);
			var ret = self.MakeKey(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeFashionStrengthMgr self = (TypeFashionStrengthMgr)SLua.LuaObject.checkSelf(l);
			var ret = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeFashionStrengthMgr self = (TypeFashionStrengthMgr)SLua.LuaObject.checkSelf(l);
			var ret = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l) {
		try {
			TypeFashionStrengthMgr self = (TypeFashionStrengthMgr)SLua.LuaObject.checkSelf(l);
			var ret = self.GetData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			// Because It is static, no object is read from slot 1, and a script can read it from
			// the type itself.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeFashionStrengthMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	public static void reg(System.IntPtr l) {
		getTypeTable(l,"TypeFashionStrengthMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter makes It read-only from Lua, and false marks It as static, which matches
		// get_It not calling checkSelf.
		addMember(l,"It",get_It,null,false);
		// The extra type argument names TableManager<int, TypeFashionStrength> as the parent type,
		// so members bound for that base type can also be looked up through this one.
		createTypeMetatable(l,constructor, typeof(TypeFashionStrengthMgr),typeof(TableManager<int, TypeFashionStrength>));
	}
}
