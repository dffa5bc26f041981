/*
 * Lets Lua obtain a UIEventListener through the static Get call on a GameObject, and read or
 * replace its onPress and onDrag handlers. The handler setters convert slot 2 into the delegate
 * type of each field, BoolDelegate for presses and VectorDelegate for drags, and then assign it.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIEventListener : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Get_s(IntPtr l){
		try{
			UnityEngine.GameObject a1;
			// With no instance involved, the GameObject is the first stack argument rather than
			// the second.
			checkType(l,1,out a1);
			var ret=UIEventListener.Get(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_onPress(IntPtr l){
		try{
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onPress);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_onPress(IntPtr l){
		try{
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.BoolDelegate v;
			checkType(l,2,out v);
			// Plain assignment replaces any handler already stored in onPress instead of adding to
			// it; the same holds for onDrag.
			self.onPress=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_onDrag(IntPtr l){
		try{
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onDrag);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_onDrag(IntPtr l){
		try{
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VectorDelegate v;
			checkType(l,2,out v);
			self.onDrag=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventListener");
		addMember(l,Get_s);
		addMember(l,"onPress",get_onPress,set_onPress,true);
		addMember(l,"onDrag",get_onDrag,set_onDrag,true);
		// There is no Lua constructor, so scripts get a listener from Get_s rather than by
		// construction.
		createTypeMetatable(l,null, typeof(UIEventListener),typeof(UnityEngine.MonoBehaviour));
	}
}
