/*
 * Makes TypeFashionShowMgr usable from Lua through SLua: construction, MakeKey on a
 * TypeFashionShow row, indexRead, TablePath, and the static It property. Each wrapper returns a
 * true flag followed by the managed result, and turns an exception into a Lua error through
 * error(l,e). reg publishes the bindings for one Lua state and sets
 * TableManager<int,TypeFashionShow> as the metatable's base type.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeFashionShowMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeFashionShowMgr ret;
			ret=new TypeFashionShowMgr();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l){
		try{
			TypeFashionShowMgr self=(TypeFashionShowMgr)checkSelf(l);
			TypeFashionShow a1;
			// The row argument at slot 2 must convert to TypeFashionShow, the same type bound in
			// Lua_TypeFashionShow.
			checkType(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l){
		try{
			TypeFashionShowMgr self=(TypeFashionShowMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l){
		try{
			TypeFashionShowMgr self=(TypeFashionShowMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l){
		try{
			pushValue(l,true);
			// It is read straight from the type; no self is checked, so Lua reads it from the type
			// table.
			pushValue(l,TypeFashionShowMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashionShowMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,"It",get_It,null,false);
		// The base type TableManager<int,TypeFashionShow> is registered with the metatable, tying
		// this manager to its generic parent in Lua.
		createTypeMetatable(l,constructor, typeof(TypeFashionShowMgr),typeof(TableManager<int,TypeFashionShow>));
	}
}
