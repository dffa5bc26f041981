/*
 * Exposes TypePushMgr to Lua through SLua, using the same stack layout as the other manager
 * bindings. The manager sits in slot 1 and an argument in slot 2, and results are pushed after a
 * true success flag. Instance calls go through checkSelf, while It is read statically. reg
 * attaches these wrappers and declares TableManager<Int32, TypePush> as the base type.
 */
using System;

public class Lua_TypePushMgr : SLua.LuaObject {
	public Lua_TypePushMgr() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePushMgr o;
			o=new TypePushMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypePushMgr self=(TypePushMgr)SLua.LuaObject.checkSelf(l);
			TypePush a1;
			// The TypePush in slot 2 is the item whose Int32 key MakeKey computes; it can be one
			// obtained from GetItemAt, GetItems or the TypePush constructor.
			SLua.LuaObject.checkType<TypePush>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypePushMgr self=(TypePushMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypePushMgr self=(TypePushMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(IntPtr l) {
		try {
			TypePushMgr self=(TypePushMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The index is forwarded to GetItemAt untouched, with no shift applied here, so Lua
			// callers must use the base GetItemAt expects.
			SLua.LuaObject.checkType(l,2,out a1);
			TypePush ret=self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItems(IntPtr l) {
		try {
			TypePushMgr self=(TypePushMgr)SLua.LuaObject.checkSelf(l);
			// GetItems returns an array of TypePush, pushed as one value; this manager exposes
			// GetItems where TypePropertyTypeMgr exposes GetData.
			TypePush[] ret=self.GetItems();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// It is static, so no checkSelf call is made and the getter works when called on the
			// type itself.
			SLua.LuaObject.pushValue(l,TypePushMgr.It);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypePushMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetItemAt);
		SLua.LuaObject.addMember(l,GetItems);
		// The null setter and false instance flag make It a read-only static property.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypePushMgr),typeof(TableManager<System.Int32, TypePush>));
	}
}
