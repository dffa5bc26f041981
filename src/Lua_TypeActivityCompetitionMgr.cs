/*
 * Makes TypeActivityCompetitionMgr usable from Lua with a constructor, MakeKey, indexRead,
 * TablePath and the static It. TableManager<int,TypeActivityCompetition> is registered as its
 * parent, so the GetItem that Lua_TableManager_2 binds there is reachable from the manager. Each
 * wrapper returns true ahead of its result, and exceptions go through error.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeActivityCompetitionMgr : LuaObject {
	/// <summary>
	/// No arguments are read; the flag and the fresh manager are the 2 values returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeActivityCompetitionMgr ret;
			ret=new TypeActivityCompetitionMgr();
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
			TypeActivityCompetitionMgr self=(TypeActivityCompetitionMgr)checkSelf(l);
			TypeActivityCompetition a1;
			// MakeKey's TypeActivityCompetition is read from stack index 2, after the manager that
			// occupies index 1.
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
			TypeActivityCompetitionMgr self=(TypeActivityCompetitionMgr)checkSelf(l);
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
			TypeActivityCompetitionMgr self=(TypeActivityCompetitionMgr)checkSelf(l);
			// TablePath takes nothing but the manager, and its result is pushed without change.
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
			pushValue(l,TypeActivityCompetitionMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityCompetitionMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		// It is bound with no setter and the false flag, so Lua reads it from the type table and
		// cannot assign it.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeActivityCompetitionMgr),typeof(TableManager<int,TypeActivityCompetition>));
	}
}
