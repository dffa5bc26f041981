/*
 * Exposes TypeCopyElite to Lua through SLua. Each static callback reads its target object and any
 * argument from the Lua stack, then touches one field or calls Key, then pushes the outcome back.
 * Every callback pushes true as a status value before anything else, so the returned count
 * includes that flag: 2 for a read and 1 for a write. An exception is handed to error(l,e) and
 * becomes a Lua error instead of unwinding into native code. reg builds the type table that holds
 * these callbacks and attaches constructor last.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static callbacks and keeps no state of its own. Every value it reads or writes lives
/// on the TypeCopyElite object passed in from Lua.
/// </summary>
public class Lua_TypeCopyElite : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeCopyElite o;
			o=new TypeCopyElite();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// If slot 1 does not hold a TypeCopyElite, the failure happens here, before Key runs.
			// The catch below then reports it to Lua.
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.String v;
			// checkType runs before the assignment, so if it rejects the Lua value and throws,
			// name keeps its previous value.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_invade_copy(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.invade_copy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_invade_copy(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			// The Int32 setters read their value the same way. A Lua value that checkType rejects
			// as Int32 stops the call before invade_copy is assigned.
			checkType(l,2,out v);
			self.invade_copy=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_start_copy_id(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.start_copy_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_start_copy_id(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.start_copy_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_end_copy_id(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.end_copy_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_end_copy_id(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.end_copy_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The star1/award1 through star3/award3 pairs follow the same get and set shape. Each pair
	/// reads and writes only its own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star1(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star1(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award1(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award1(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star2(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star2(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award2(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award2(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star3(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star3(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award3(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award3(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// levels, sceneaward and chapter below repeat the same Int32 getter and setter shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levels(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.levels);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levels(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.levels=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sceneaward(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sceneaward);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sceneaward(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sceneaward=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chapter(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chapter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chapter(IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.chapter=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the table named TypeCopyElite, and createTypeMetatable finishes it. Every
	/// addMember must therefore sit between those two calls to land on this type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyElite");
		// Key is registered as a method under its C# name. The lines below give each property's
		// Lua name explicitly, and the trailing true marks them as instance members read from each
		// object.
		addMember(l,Key);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"invade_copy",get_invade_copy,set_invade_copy,true);
		addMember(l,"start_copy_id",get_start_copy_id,set_start_copy_id,true);
		addMember(l,"end_copy_id",get_end_copy_id,set_end_copy_id,true);
		addMember(l,"star1",get_star1,set_star1,true);
		addMember(l,"award1",get_award1,set_award1,true);
		addMember(l,"star2",get_star2,set_star2,true);
		addMember(l,"award2",get_award2,set_award2,true);
		addMember(l,"star3",get_star3,set_star3,true);
		addMember(l,"award3",get_award3,set_award3,true);
		addMember(l,"levels",get_levels,set_levels,true);
		addMember(l,"sceneaward",get_sceneaward,set_sceneaward,true);
		addMember(l,"chapter",get_chapter,set_chapter,true);
		// Passing constructor lets Lua create instances by calling the type. No base type is
		// passed, unlike the manager binding.
		createTypeMetatable(l,constructor, typeof(TypeCopyElite));
	}
}
