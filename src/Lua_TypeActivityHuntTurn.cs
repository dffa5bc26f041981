/*
 * Exposes TypeActivityHuntTurn to Lua through SLua: a constructor, the Key method and four int
 * fields, award_type, award, need_turn and id, each with a getter and a setter. Each wrapper
 * pushes true first and then any result, and returns the count pushed, which is 2 for getters and
 * 1 for setters. Exceptions are caught and passed to error. reg binds everything under the Lua
 * name TypeActivityHuntTurn.
 */
using System;
using SLua;
public class Lua_TypeActivityHuntTurn : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityHuntTurn o;
			// No arguments are read from Lua; the object starts with whatever the parameterless
			// constructor sets.
			o=new TypeActivityHuntTurn();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// Slot 1 must hold a TypeActivityHuntTurn, or the cast throws into the catch.
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award_type(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award_type(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			int v;
			// Argument 2, the value after the object, is read as an int.
			checkType(l,2,out v);
			self.award_type=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// award is stored as given, with no range check in this wrapper.
			self.award=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_turn(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_turn);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_turn(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// need_turn also accepts any int, zero and negatives included.
			self.need_turn=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Members are added between getTypeTable and createTypeMetatable, which completes the type
	/// table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityHuntTurn");
		addMember(l,Key);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"need_turn",get_need_turn,set_need_turn,true);
		addMember(l,"id",get_id,set_id,true);
		// No parent type is passed, unlike Lua_TypeActivityHuntTurnMgr, which names TableManager.
		createTypeMetatable(l,constructor, typeof(TypeActivityHuntTurn));
	}
}
