/*
 * Binds TypeCopyFamous for Lua in the same shape as the elite binding. Each callback pushes true
 * as a status flag before any result, returns the count of pushed values, and turns exceptions
 * into Lua errors through error(l,e). Every Int32 field gets a getter that reads the object from
 * stack slot 1 and a setter that also reads the new value from slot 2. Key forwards to the
 * instance method, and reg publishes the type table together with its constructor.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeCopyFamous : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeCopyFamous o;
			o=new TypeCopyFamous();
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
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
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
	static public int get_startid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.startid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.startid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.endid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.endid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serialid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.serialid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serialid(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.serialid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// precopy and chapter below repeat the same Int32 getter and setter shape as the fields above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_precopy(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.precopy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_precopy(IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.precopy=v;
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
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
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
			TypeCopyFamous self=(TypeCopyFamous)checkSelf(l);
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
	/// Members added here land on the TypeCopyFamous table that getTypeTable opens. They must stay
	/// before createTypeMetatable, which finishes that table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyFamous");
		addMember(l,Key);
		// The trailing true registers each property as an instance member. Its getter and setter
		// then run against the object passed from Lua.
		addMember(l,"startid",get_startid,set_startid,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"endid",get_endid,set_endid,true);
		addMember(l,"serialid",get_serialid,set_serialid,true);
		addMember(l,"precopy",get_precopy,set_precopy,true);
		addMember(l,"chapter",get_chapter,set_chapter,true);
		// No base type is given, so the type is registered on its own. Calling it from Lua runs
		// constructor.
		createTypeMetatable(l,constructor, typeof(TypeCopyFamous));
	}
}
