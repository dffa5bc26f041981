/*
 * Exposes TypeEquipStarMgr to Lua through SLua. reg fills the Lua type table and links it to a
 * TableManager<int, TypeEquipStar> parent so inherited members resolve there. Each wrapper takes
 * self from stack slot 1 and arguments from slot 2 onward, then calls the C# member. It pushes
 * true and then the result, returning the count of values pushed, and turns any exception into an
 * error result through error(l,e).
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeEquipStarMgr : LuaObject {
	public Lua_TypeEquipStarMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipStarMgr o;
			o=new TypeEquipStarMgr();
			// The leading true tells the Lua caller the call succeeded, and the new manager
			// follows as the second of the two returned values.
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
			TypeEquipStarMgr self=(TypeEquipStarMgr)checkSelf(l);
			TypeEquipStar a1;
			checkType<TypeEquipStar>(l,2,out a1);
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
			TypeEquipStarMgr self=(TypeEquipStarMgr)checkSelf(l);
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
			TypeEquipStarMgr self=(TypeEquipStarMgr)checkSelf(l);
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
	static public int GetItemAt(IntPtr l) {
		try {
			TypeEquipStarMgr self=(TypeEquipStarMgr)checkSelf(l);
			// The three integers are read from stack slots 2, 3 and 4 in that order and passed
			// unchanged to GetItemAt.
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			int a3;
			checkType(l,4,out a3);
			var ret=self.GetItemAt(a1,a2,a3);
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
			pushValue(l,TypeEquipStarMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStarMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// It is bound with a getter only, and the false flag registers it as a static member, so
		// Lua reads it from the type rather than from an instance and has no setter to assign
		// through.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeEquipStarMgr),typeof(TableManager<int, TypeEquipStar>));
	}
}
