/*
 * Makes TypeTitleMgr usable from Lua: construct it, call MakeKey with a TypeTitle, call indexRead
 * and TablePath, and read the static It. Every success returns true plus the result, so Lua
 * receives two values.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeTitleMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeTitleMgr ret;
			ret=new TypeTitleMgr();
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
			TypeTitleMgr self=(TypeTitleMgr)checkSelf(l);
			TypeTitle a1;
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
			TypeTitleMgr self=(TypeTitleMgr)checkSelf(l);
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
			TypeTitleMgr self=(TypeTitleMgr)checkSelf(l);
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
			pushValue(l,TypeTitleMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeTitleMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		// It is registered as static with no setter, so Lua can read it from the type table but
		// cannot assign it.
		addMember(l,"It",get_It,null,false);
		// TableManager<int,TypeTitle> is passed as the parent type so that its bound members are
		// inherited by this Lua type.
		createTypeMetatable(l,constructor, typeof(TypeTitleMgr),typeof(TableManager<int,TypeTitle>));
	}
}
