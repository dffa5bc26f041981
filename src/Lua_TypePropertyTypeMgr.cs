/*
 * Exposes TypePropertyTypeMgr to Lua through SLua. Each static wrapper reads the target manager
 * from stack slot 1 via checkSelf, and any argument from slot 2. It then calls the matching C#
 * member, pushes true followed by the result, and returns 2, so Lua receives a success flag ahead
 * of the value. Exceptions are caught and passed to SLua.LuaObject.error, whose return count goes
 * back to Lua. reg installs these wrappers on the type table of a Lua state.
 */
using System;

public class Lua_TypePropertyTypeMgr : SLua.LuaObject {
	public Lua_TypePropertyTypeMgr() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePropertyTypeMgr o;
			o=new TypePropertyTypeMgr();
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
			TypePropertyTypeMgr self=(TypePropertyTypeMgr)SLua.LuaObject.checkSelf(l);
			TypePropertyType a1;
			// Slot 2 holds the item whose Int32 key MakeKey computes; slot 1 is the manager
			// itself.
			SLua.LuaObject.checkType<TypePropertyType>(l,2,out a1);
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
			TypePropertyTypeMgr self=(TypePropertyTypeMgr)SLua.LuaObject.checkSelf(l);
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
			TypePropertyTypeMgr self=(TypePropertyTypeMgr)SLua.LuaObject.checkSelf(l);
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
	static public int GetData(IntPtr l) {
		try {
			TypePropertyTypeMgr self=(TypePropertyTypeMgr)SLua.LuaObject.checkSelf(l);
			// GetData returns an array of TypePropertyType, pushed to Lua as a single value after
			// the success flag.
			TypePropertyType[] ret=self.GetData();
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
			TypePropertyTypeMgr self=(TypePropertyTypeMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The index read from slot 2 goes to GetItemAt unchanged, with no shift applied here,
			// so Lua callers must use the base GetItemAt expects.
			SLua.LuaObject.checkType(l,2,out a1);
			TypePropertyType ret=self.GetItemAt(a1);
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
			// There is no checkSelf here because It is read as a static member, so the call needs
			// no instance on the stack.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypePropertyTypeMgr.It);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the Lua table that the addMember calls below fill, and
		// createTypeMetatable completes it, so these calls must stay in this order.
		SLua.LuaObject.getTypeTable(l,"TypePropertyTypeMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetData);
		SLua.LuaObject.addMember(l,GetItemAt);
		// Registered with a getter only and the instance flag false, so It is a read-only static
		// property on the type rather than a per-object field.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Naming TableManager<Int32, TypePropertyType> as the base type lets Lua scripts reach
		// members registered for that base as well as the ones added here.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypePropertyTypeMgr),typeof(TableManager<System.Int32, TypePropertyType>));
	}
}
