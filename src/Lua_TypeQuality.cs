/*
 * Binds TypeQuality objects to Lua via SLua: Key plus the name, color and quality fields as
 * getter/setter pairs. Getters push true and the field value and return 2. Setters read the new
 * value from slot 2, assign it, push true and return 1. Exceptions are handed to
 * SLua.LuaObject.error rather than escaping to Lua.
 */
using System;

public class Lua_TypeQuality : SLua.LuaObject {
	public Lua_TypeQuality() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeQuality o;
			// Uses the parameterless constructor; Lua receives true followed by the new
			// TypeQuality.
			o=new TypeQuality();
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
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			// Key needs only the object in slot 1, and the returned Int32 follows the success
			// flag.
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
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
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
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			string v;
			// name is a string read from slot 2, the slot after the object itself.
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_color(IntPtr l) {
		try {
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_color(IntPtr l) {
		try {
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			string v;
			// color is stored as the string Lua passes in, without any parsing or validation in
			// this wrapper.
			SLua.LuaObject.checkType(l,2,out v);
			self.color=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeQuality self=(TypeQuality)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// quality is the only Int32 field here, so it is read as an integer, while name and
			// color are read as strings.
			SLua.LuaObject.checkType(l,2,out v);
			self.quality=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeQuality");
		SLua.LuaObject.addMember(l,Key);
		// Each field is registered with its getter, its setter and the instance flag true, so it
		// is read and written per object.
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"color",get_color,set_color,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		// createTypeMetatable finishes the table opened by getTypeTable and wires constructor as
		// what Lua calls to make a TypeQuality.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeQuality));
	}
}
