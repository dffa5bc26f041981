/*
 * Makes the static System.String members IsNullOrEmpty, Format and Empty usable from Lua. The null
 * constructor means Lua cannot create strings through this table.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_System_String : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IsNullOrEmpty_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			var ret=System.String.IsNullOrEmpty(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Format_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			// Every value after the format string is collected. For example, a call with the
			// format and two values has 3 items on the stack, giving an array of length 2 filled
			// from indices 2 and 3; Math.Max keeps the length at 0 rather than negative.
			object[] a2=new object[Math.Max(0,LuaDLL.lua_gettop(l)-1)];
			for(int i=0;i<a2.Length;i++) a2[i]=checkVar(l,i+2);
			// A placeholder past the supplied values, such as {2} with only two values, makes
			// String.Format throw FormatException, which reaches error.
			var ret=System.String.Format(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Empty(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,System.String.Empty);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.String");
		addMember(l,IsNullOrEmpty_s);
		addMember(l,Format_s);
		addMember(l,"Empty",get_Empty,null,false);
		createTypeMetatable(l,null, typeof(System.String));
	}
}
