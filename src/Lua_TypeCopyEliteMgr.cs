/*
 * Exposes TypeCopyEliteMgr to Lua. Its instance methods forward to the object found in stack slot
 * 1 and push the method's result after a true status flag. It is read statically, so it needs no
 * object. reg registers TableManager<Int32, TypeCopyElite> as the base type, so Lua sees the
 * manager as derived from that binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeCopyEliteMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeCopyEliteMgr o;
			o=new TypeCopyEliteMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)checkSelf(l);
			TypeCopyElite a1;
			// The second argument must convert to TypeCopyElite. Otherwise checkType throws and
			// the catch returns a Lua error.
			checkType<TypeCopyElite>(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetData(IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)checkSelf(l);
			var ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			// There is no checkSelf here: the value comes from the static member, so no instance
			// is needed on the stack.
			pushValue(l,TypeCopyEliteMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyEliteMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// A null setter combined with false registers It as a read-only member on the type table
		// rather than on instances.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeCopyEliteMgr),typeof(TableManager<System.Int32,TypeCopyElite>));
	}
}
