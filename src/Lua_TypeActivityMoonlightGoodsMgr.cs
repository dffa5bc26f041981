/*
 * Exposes TypeActivityMoonlightGoodsMgr to Lua through SLua with the same protocol: a true success
 * flag, then any result, with exceptions passed to error. reg adds five instance methods and a
 * static read-only It property. It then registers TableManager<Int32, TypeActivityMoonlightGoods>
 * as the parent type when it creates the metatable.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_TypeActivityMoonlightGoodsMgr : LuaObject {
	public Lua_TypeActivityMoonlightGoodsMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var o = new TypeActivityMoonlightGoodsMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a TypeActivityMoonlightGoods from slot 2 and pushes whatever the manager's MakeKey
	/// returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeActivityMoonlightGoodsMgr self=(TypeActivityMoonlightGoodsMgr)checkSelf(l);
			TypeActivityMoonlightGoods a1;
			checkType<TypeActivityMoonlightGoods>(l,2,out a1);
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
			TypeActivityMoonlightGoodsMgr self=(TypeActivityMoonlightGoodsMgr)checkSelf(l);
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
			TypeActivityMoonlightGoodsMgr self=(TypeActivityMoonlightGoodsMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and pushes the result of the manager's lookup for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAtID(IntPtr l) {
		try {
			TypeActivityMoonlightGoodsMgr self=(TypeActivityMoonlightGoodsMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAtID(a1);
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
			TypeActivityMoonlightGoodsMgr self=(TypeActivityMoonlightGoodsMgr)checkSelf(l);
			var ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// It is static, so there is no checkSelf; the getter pushes TypeActivityMoonlightGoodsMgr.It
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TypeActivityMoonlightGoodsMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityMoonlightGoodsMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAtID);
		addMember(l,GetData);
		// A null setter together with false makes It a read-only static member in Lua.
		addMember(l,"It",get_It,null,false);
		// The extra typeof argument registers the TableManager instantiation as the parent type of
		// this table.
		createTypeMetatable(l,constructor, typeof(TypeActivityMoonlightGoodsMgr),typeof(TableManager<System.Int32, TypeActivityMoonlightGoods>));
	}
}
