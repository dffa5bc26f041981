/*
 * Publishes UICamera to Lua, pairing one instance property, cachedCamera, with static state:
 * eventHandler, the camera list, currentCamera and lastTouchPosition. The static getters and
 * setters never call checkSelf, so they work without a camera object. Their setters assign the
 * static members on UICamera directly rather than on any one camera.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UICamera : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventHandler(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,UICamera.eventHandler);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cachedCamera(IntPtr l){
		try{
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedCamera);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_list(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,UICamera.list);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_list(IntPtr l){
		try{
			System.Collections.Generic.List<UICamera> v;
			// No self is read, yet the new list is still taken from slot 2.
			checkType(l,2,out v);
			UICamera.list=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currentCamera(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,UICamera.currentCamera);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currentCamera(IntPtr l){
		try{
			UnityEngine.Camera v;
			checkType(l,2,out v);
			// The assigned value must convert to a UnityEngine.Camera, not a UICamera.
			UICamera.currentCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastTouchPosition(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,UICamera.lastTouchPosition);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lastTouchPosition(IntPtr l){
		try{
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			UICamera.lastTouchPosition=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICamera");
		// eventHandler gets no setter and false, so Lua sees it as static and read-only.
		addMember(l,"eventHandler",get_eventHandler,null,false);
		// cachedCamera is also read-only, but true ties it to the instance fetched by checkSelf.
		addMember(l,"cachedCamera",get_cachedCamera,null,true);
		addMember(l,"list",get_list,set_list,false);
		addMember(l,"currentCamera",get_currentCamera,set_currentCamera,false);
		addMember(l,"lastTouchPosition",get_lastTouchPosition,set_lastTouchPosition,false);
		// The null constructor means no UICamera can be created from Lua.
		createTypeMetatable(l,null, typeof(UICamera),typeof(UnityEngine.MonoBehaviour));
	}
}
