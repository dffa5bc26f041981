/*
 * Binds TypePush objects to Lua via SLua: Key plus five fields, name, loop, desc, time and id,
 * each exposed as a getter/setter pair. Every wrapper resolves the object from stack slot 1 with
 * checkSelf. Getters push true and the field value and return 2. Setters read the new value from
 * slot 2, store it, push only true and return 1. An exception goes to SLua.LuaObject.error instead
 * of a result.
 */
using System;

public class Lua_TypePush : SLua.LuaObject {
	public Lua_TypePush() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePush o;
			o=new TypePush();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			// Key takes no argument, so only slot 1 is read, and the Int32 it returns is pushed
			// after the success flag.
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			string v;
			// The incoming string is read from slot 2 because slot 1 holds the object being
			// assigned to.
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			SLua.LuaObject.pushValue(l,true);
			// Returns 1 because a setter yields only the success flag and no value.
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loop(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.loop);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loop(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// loop is stored as Int32, so the Lua value in slot 2 is read as an integer, unlike
			// name, desc and time, which are read as strings.
			SLua.LuaObject.checkType(l,2,out v);
			self.loop=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.desc);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// desc is assigned the string exactly as read from slot 2, with no conversion in this
			// wrapper.
			self.desc=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_time(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.time);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_time(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// time is held as a string, so the value is stored as Lua passed it, with no parsing
			// into a number or date here.
			self.time=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypePush self=(TypePush)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is read as Int32 from slot 2, matching loop rather than the string fields.
			self.id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// The true flag on each field registration marks it as an instance member, so Lua reads
		// and writes these per object through the getters and setters above.
		SLua.LuaObject.getTypeTable(l,"TypePush");
		SLua.LuaObject.addMember(l,Key);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"loop",get_loop,set_loop,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"time",get_time,set_time,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// No base type is passed here, unlike the manager bindings, which name TableManager as
		// theirs.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypePush));
	}
}
