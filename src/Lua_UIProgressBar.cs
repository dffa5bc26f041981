/*
 * Lets Lua read and set the float value of a UIProgressBar. The type is registered under
 * UIWidgetContainer without a constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIProgressBar : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_value(IntPtr l){
		try{
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_value(IntPtr l){
		try{
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			float v;
			// The new value is read from slot 2 as a float and assigned with no range check in
			// this wrapper.
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIProgressBar");
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null, typeof(UIProgressBar),typeof(UIWidgetContainer));
	}
}
