/*
 * Wraps the TypeFashionShow row type for Lua: a parameterless constructor, a Key method, and
 * read/write properties weapon (string) and id (int). Getters and Key return true plus the value.
 * Setters return only the true flag, because an assignment yields nothing. Any exception thrown
 * while converting or assigning is routed to error(l,e). reg registers the members and builds a
 * metatable with no base type.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeFashionShow : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeFashionShow ret;
			ret=new TypeFashionShow();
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
			TypeFashionShow self=(TypeFashionShow)checkSelf(l);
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
	static public int get_weapon(IntPtr l){
		try{
			TypeFashionShow self=(TypeFashionShow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.weapon);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_weapon(IntPtr l){
		try{
			TypeFashionShow self=(TypeFashionShow)checkSelf(l);
			string v;
			// Slot 1 is the row and slot 2 is the new value, converted to string before it is
			// assigned to the field.
			checkType(l,2,out v);
			self.weapon=v;
			pushValue(l,true);
			// Returning 1 hands back only the success flag, which marks the assignment as done.
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l){
		try{
			TypeFashionShow self=(TypeFashionShow)checkSelf(l);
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
			TypeFashionShow self=(TypeFashionShow)checkSelf(l);
			int v;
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
		getTypeTable(l,"TypeFashionShow");
		addMember(l,Key);
		// The trailing true registers weapon and id as instance properties, read and written on a
		// row object rather than on the type.
		addMember(l,"weapon",get_weapon,set_weapon,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(TypeFashionShow));
	}
}
