/*
 * Adds the spriteName string property to UISprite for Lua, readable and writable, with
 * UIBasicSprite as the parent type and no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UISprite : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_spriteName(IntPtr l){
		try{
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spriteName);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_spriteName(IntPtr l){
		try{
			UISprite self=(UISprite)checkSelf(l);
			string v;
			// The name comes from slot 2 as a string and is assigned directly.
			checkType(l,2,out v);
			self.spriteName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISprite");
		addMember(l,"spriteName",get_spriteName,set_spriteName,true);
		createTypeMetatable(l,null, typeof(UISprite),typeof(UIBasicSprite));
	}
}
