/*
 * Exposes UITexture to Lua with the MakePixelPerfect call and a mainTexture property that takes a
 * UnityEngine.Texture from slot 2. MakePixelPerfect returns nothing, so its wrapper pushes only
 * true. The parent is UIBasicSprite and there is no constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UITexture : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakePixelPerfect(IntPtr l){
		try{
			UITexture self=(UITexture)checkSelf(l);
			self.MakePixelPerfect();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mainTexture(IntPtr l){
		try{
			UITexture self=(UITexture)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mainTexture);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mainTexture(IntPtr l){
		try{
			UITexture self=(UITexture)checkSelf(l);
			UnityEngine.Texture v;
			checkType(l,2,out v);
			self.mainTexture=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITexture");
		addMember(l,MakePixelPerfect);
		addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
		createTypeMetatable(l,null, typeof(UITexture),typeof(UIBasicSprite));
	}
}
