/*
 * Exposes TypeArenaStoreMgr to Lua through SLua, with the same success-flag convention as the
 * record wrapper: push true, then the result. MakeKey and the two lookup methods read one argument
 * from slot 2 and pass the manager's result straight back. It returns no wrapper types of its own.
 * It also publishes the static It property, and registers the type with
 * TableManager<Int32,TypeArenaStore> as its base, so members of that base are reachable too.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeArenaStoreMgr : LuaObject {
	public Lua_TypeArenaStoreMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeArenaStoreMgr ret=new TypeArenaStoreMgr();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Reads slot 2 as a TypeArenaStore, so Lua must pass an object made by that type's binding. A
	/// wrong type throws and the catch path runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l){
		try{
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			TypeArenaStore a1;
			checkType<TypeArenaStore>(l,2,out a1);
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
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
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
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Reads an int from slot 2 and returns whatever GetItemAtType gives back for it; GetItemAt
	/// below does the same with its own lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAtType(IntPtr l){
		try{
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAtType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAt(IntPtr l){
		try{
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Static getter: it does not call checkSelf, so it needs no object on the stack and pushes
	/// TypeArenaStoreMgr.It directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,TypeArenaStoreMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArenaStoreMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAtType);
		addMember(l,GetItemAt);
		// The null setter and false flag register It as a read-only static property of the type
		// table, not of instances.
		addMember(l,"It",get_It,null,false);
		// The extra base type makes Lua resolve missing members through the
		// TableManager<Int32,TypeArenaStore> binding.
		createTypeMetatable(l,constructor, typeof(TypeArenaStoreMgr),typeof(TableManager<System.Int32,TypeArenaStore>));
	}
}
