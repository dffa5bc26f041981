/*
 * Exposes the text and overflowMethod of UILabel to Lua as properties that can be read and
 * written, with UIWidget as the parent type and no constructor. The text setter takes a string
 * from slot 2, and the overflow setter reads an enum value.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UILabel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_text(IntPtr l){
		try{
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.text);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_text(IntPtr l){
		try{
			UILabel self=(UILabel)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.text=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_overflowMethod(IntPtr l){
		try{
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.overflowMethod);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_overflowMethod(IntPtr l){
		try{
			UILabel self=(UILabel)checkSelf(l);
			UILabel.Overflow v;
			// checkEnum is used because UILabel.Overflow is an enum type, whereas the text setter
			// uses checkType for its string.
			checkEnum(l,2,out v);
			self.overflowMethod=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel");
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"overflowMethod",get_overflowMethod,set_overflowMethod,true);
		createTypeMetatable(l,null, typeof(UILabel),typeof(UIWidget));
	}
}
