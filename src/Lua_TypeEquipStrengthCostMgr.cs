/*
 * Binds TypeEquipStrengthCostMgr for Lua in the same way as the other manager bindings. reg adds
 * its methods and a static It property, then parents the metatable on TableManager<int,
 * TypeEquipStrengthCost> so base members stay reachable. Wrappers take self from slot 1, push true
 * followed by the result, and route exceptions to error(l,e).
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeEquipStrengthCostMgr : LuaObject {
	public Lua_TypeEquipStrengthCostMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipStrengthCostMgr o;
			o=new TypeEquipStrengthCostMgr();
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
			TypeEquipStrengthCostMgr self=(TypeEquipStrengthCostMgr)checkSelf(l);
			TypeEquipStrengthCost a1;
			// The argument at slot 2 is read as a TypeEquipStrengthCost and handed to MakeKey,
			// whose key is returned to Lua as the second value.
			checkType<TypeEquipStrengthCost>(l,2,out a1);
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
			TypeEquipStrengthCostMgr self=(TypeEquipStrengthCostMgr)checkSelf(l);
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
			TypeEquipStrengthCostMgr self=(TypeEquipStrengthCostMgr)checkSelf(l);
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
			TypeEquipStrengthCostMgr self=(TypeEquipStrengthCostMgr)checkSelf(l);
			// Unlike the star manager's three-integer GetItemAt, this one takes a single int from
			// slot 2.
			int a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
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
			pushValue(l,TypeEquipStrengthCostMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStrengthCostMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// It has no setter, and the false flag makes it static, so Lua reads
		// TypeEquipStrengthCostMgr.It from the type table.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeEquipStrengthCostMgr),typeof(TableManager<int, TypeEquipStrengthCost>));
	}
}
