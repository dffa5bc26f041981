/*
 * Makes System.Type usable from Lua with the static GetType lookup and the read-only Name and
 * FullName properties. No constructor is registered, so Lua obtains types only through GetType or
 * values passed in.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_System_Type : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetType_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			// This one-argument Type.GetType returns null instead of throwing when the name does
			// not resolve, so the call still succeeds and pushes null.
			var ret=System.Type.GetType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l){
		try{
			System.Type self=(System.Type)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Name);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_FullName(IntPtr l){
		try{
			System.Type self=(System.Type)checkSelf(l);
			pushValue(l,true);
			// FullName adds the namespace to Name, for example System.String against String.
			pushValue(l,self.FullName);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Type");
		addMember(l,GetType_s);
		addMember(l,"Name",get_Name,null,true);
		addMember(l,"FullName",get_FullName,null,true);
		createTypeMetatable(l,null, typeof(System.Type));
	}
}
