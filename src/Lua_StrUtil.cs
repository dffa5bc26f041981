/*
 * Makes StrUtil usable from Lua with a constructor and the static GetStr, whose single string
 * argument is read from stack index 1 because a static call carries no instance.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_StrUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			StrUtil ret;
			ret=new StrUtil();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStr_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			// No checkSelf call is made, so Lua calls this on the type table; the flag and
			// GetStr's result make 2 returned values.
			var ret=StrUtil.GetStr(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"StrUtil");
		addMember(l,GetStr_s);
		createTypeMetatable(l,constructor, typeof(StrUtil));
	}
}
