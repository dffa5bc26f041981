/*
 * Gives Lua the tweenFactor, style and duration of a UITweener. tweenFactor is read-only, style is
 * read and set as the UITweener.Style enum through checkEnum, and duration takes a float from slot
 * 2. All three are instance members bound to the tweener fetched by checkSelf. reg names
 * MonoBehaviour as the parent and passes no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UITweener : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_tweenFactor(IntPtr l){
		try{
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tweenFactor);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_style(IntPtr l){
		try{
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.style);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_style(IntPtr l){
		try{
			UITweener self=(UITweener)checkSelf(l);
			UITweener.Style v;
			checkEnum(l,2,out v);
			self.style=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_duration(IntPtr l){
		try{
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.duration);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_duration(IntPtr l){
		try{
			UITweener self=(UITweener)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITweener");
		// With a null setter, tweenFactor can be read from Lua but not assigned.
		addMember(l,"tweenFactor",get_tweenFactor,null,true);
		addMember(l,"style",get_style,set_style,true);
		addMember(l,"duration",get_duration,set_duration,true);
		createTypeMetatable(l,null, typeof(UITweener),typeof(UnityEngine.MonoBehaviour));
	}
}
