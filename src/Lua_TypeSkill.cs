/*
 * Exposes TypeSkill records to Lua. Scripts can construct one, call Key, and read or write id,
 * name, cdtime, skilltype, powerpoint, icon and audio through paired getters and setters. Getters
 * push a true status and the field value. Setters convert argument 2 to the field's C# type,
 * assign it and push only the status. A caught exception is handed to error. reg registers every
 * accessor pair as an instance property and builds the metatable with no parent type.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeSkill : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeSkill ret;
			ret=new TypeSkill();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			// Key takes no arguments beyond self, so only slot 1 is read.
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			int v;
			// Slot 2 is converted to int. A value that cannot convert throws, and the field keeps
			// its old value.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			string v;
			// name is read from argument 2 as a string before being stored on the record.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cdtime(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cdtime);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cdtime(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			float v;
			// cdtime is a float, so a Lua number is narrowed to single precision on assignment.
			// For example, 0.1 is stored as the nearest float, not as the double Lua passed.
			checkType(l,2,out v);
			self.cdtime=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skilltype(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skilltype);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skilltype(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// skilltype is stored exactly as the converted int; this wrapper does no range check.
			self.skilltype=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_powerpoint(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.powerpoint);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_powerpoint(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// powerpoint follows the same int path as id and skilltype.
			self.powerpoint=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.icon);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			string v;
			checkType(l,2,out v);
			// icon, like name and audio, is taken as a string from slot 2.
			self.icon=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_audio(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.audio);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_audio(IntPtr l){
		try{
			TypeSkill self=(TypeSkill)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.audio=v;
			// Only the status flag is pushed, so Lua gets one return value from the assignment.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Every member added below lands in this type table until createTypeMetatable closes it,
		// so reg's order matters.
		getTypeTable(l,"TypeSkill");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"cdtime",get_cdtime,set_cdtime,true);
		addMember(l,"skilltype",get_skilltype,set_skilltype,true);
		addMember(l,"powerpoint",get_powerpoint,set_powerpoint,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"audio",get_audio,set_audio,true);
		// Unlike the manager bindings, no parent type is passed here.
		createTypeMetatable(l,constructor, typeof(TypeSkill));
	}
}
