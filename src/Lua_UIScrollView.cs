/*
 * Exposes UIScrollView to Lua. MoveRelative passes on a Vector3 from slot 2, ResetPosition takes
 * no argument, panel is read-only, and contentPivot can be read or set. Both methods push only
 * true, since neither returns a value. There is no constructor, and the parent is MonoBehaviour.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIScrollView : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MoveRelative(IntPtr l){
		try{
			UIScrollView self=(UIScrollView)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			self.MoveRelative(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ResetPosition(IntPtr l){
		try{
			UIScrollView self=(UIScrollView)checkSelf(l);
			self.ResetPosition();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_panel(IntPtr l){
		try{
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.panel);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_contentPivot(IntPtr l){
		try{
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.contentPivot);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_contentPivot(IntPtr l){
		try{
			UIScrollView self=(UIScrollView)checkSelf(l);
			UIWidget.Pivot v;
			// contentPivot is typed UIWidget.Pivot, an enum, so it goes through checkEnum.
			checkEnum(l,2,out v);
			self.contentPivot=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIScrollView");
		addMember(l,MoveRelative);
		addMember(l,ResetPosition);
		// panel has no setter, so Lua can read the scroll view's panel but not replace it.
		addMember(l,"panel",get_panel,null,true);
		addMember(l,"contentPivot",get_contentPivot,set_contentPivot,true);
		createTypeMetatable(l,null, typeof(UIScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
