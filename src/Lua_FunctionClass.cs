/*
 * Exposes FunctionClass to Lua with a parameterless constructor and the static GetTexByPath.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_FunctionClass : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			FunctionClass ret;
			ret=new FunctionClass();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTexByPath_s(IntPtr l){
		try{
			string a1;
			// Static wrappers have no self, so the path string is Lua argument 1.
			checkType(l,1,out a1);
			var ret=FunctionClass.GetTexByPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"FunctionClass");
		// The _s suffix marks GetTexByPath_s as a static member when it is added.
		addMember(l,GetTexByPath_s);
		createTypeMetatable(l,constructor, typeof(FunctionClass));
	}
}
