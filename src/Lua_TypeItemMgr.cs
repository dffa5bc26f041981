/*
 * Lets Lua work with TypeItemMgr through SLua: constructing it, calling MakeKey, indexRead and
 * TablePath, and reading the static It. reg registers those members, It with no setter, and builds
 * the metatable with TableManager<int,TypeItem> as the parent type. Every callback pushes true,
 * then its result, and returns how many values it pushed, or hands an exception to error.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeItemMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeItemMgr ret;
			ret=new TypeItemMgr();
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
			TypeItemMgr self=(TypeItemMgr)checkSelf(l);
			TypeItem a1;
			// The TypeItem passed to MakeKey is read from argument 2.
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
			TypeItemMgr self=(TypeItemMgr)checkSelf(l);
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
			TypeItemMgr self=(TypeItemMgr)checkSelf(l);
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
			// Static member: there is no checkSelf, so It is read without an instance argument.
			pushValue(l,true);
			pushValue(l,TypeItemMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeItemMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeItemMgr),typeof(TableManager<int,TypeItem>));
	}
}
