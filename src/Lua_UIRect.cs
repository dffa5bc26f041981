/*
 * Gives Lua read access to the cached GameObject and Transform of a UIRect, and read and write
 * access to its alpha. The two cached properties are registered without setters, so scripts cannot
 * reassign them. alpha takes a float from slot 2. UIRect sits under MonoBehaviour and has no Lua
 * constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIRect : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cachedGameObject(IntPtr l){
		try{
			UIRect self=(UIRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedGameObject);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cachedTransform(IntPtr l){
		try{
			UIRect self=(UIRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedTransform);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_alpha(IntPtr l){
		try{
			UIRect self=(UIRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_alpha(IntPtr l){
		try{
			UIRect self=(UIRect)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRect");
		addMember(l,"cachedGameObject",get_cachedGameObject,null,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		createTypeMetatable(l,null, typeof(UIRect),typeof(UnityEngine.MonoBehaviour));
	}
}
