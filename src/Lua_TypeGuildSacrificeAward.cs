/*
 * Binds TypeGuildSacrificeAward into Lua via SLua with a constructor, the Key method, and an id
 * property that scripts can read and write. Results come back as a true flag plus the value, and
 * exceptions are reported through error(l,e).
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeGuildSacrificeAward : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeGuildSacrificeAward ret;
			ret=new TypeGuildSacrificeAward();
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
			TypeGuildSacrificeAward self=(TypeGuildSacrificeAward)checkSelf(l);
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
			TypeGuildSacrificeAward self=(TypeGuildSacrificeAward)checkSelf(l);
			pushValue(l,true);
			// The getter reads self.id after checkSelf confirms that slot 1 holds a
			// TypeGuildSacrificeAward.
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
			TypeGuildSacrificeAward self=(TypeGuildSacrificeAward)checkSelf(l);
			int v;
			// The assigned value sits in slot 2 and must convert to int.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSacrificeAward");
		addMember(l,Key);
		// id gets both accessors and the instance flag true.
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(TypeGuildSacrificeAward));
	}
}
