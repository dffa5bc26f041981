/*
 * Exposes TypeEquipmentMgr to Lua through SLua. reg sets up the class table, the instance
 * callbacks and the static It, with TableManager<int,TypeEquipment> as the parent type. Each
 * callback pushes true before its result, so Lua sees two values on success, and exceptions go to
 * error.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeEquipmentMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeEquipmentMgr ret;
			ret=new TypeEquipmentMgr();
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
			TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
			TypeEquipment a1;
			// The TypeEquipment record to build a key for is read from slot 2.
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
			TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			// indexRead's result is pushed after the flag, with the manager taken from slot 1.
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
			TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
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
			pushValue(l,TypeEquipmentMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipmentMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		// There is no setter and the instance flag is false, so Lua reads It from the class only.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeEquipmentMgr),typeof(TableManager<int,TypeEquipment>));
	}
}
