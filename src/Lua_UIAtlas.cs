/*
 * Exposes UIAtlas components to Lua. GetSprite looks up a sprite by the name in stack slot 2, and
 * spriteMaterial, texture and spriteList can each be read and replaced. reg passes null for the
 * constructor, so Lua cannot create atlases and works only on ones it is handed. Every setter
 * converts slot 2 to the member's declared type before assigning it, and returns a single true.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIAtlas : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetSprite(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			// The name string is passed to GetSprite, and its result is pushed after true.
			var ret=self.GetSprite(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_spriteMaterial(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spriteMaterial);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_spriteMaterial(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.spriteMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_texture(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.texture);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_texture(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			UnityEngine.Texture v;
			checkType(l,2,out v);
			self.texture=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_spriteList(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spriteList);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_spriteList(IntPtr l){
		try{
			UIAtlas self=(UIAtlas)checkSelf(l);
			// The replacement must convert to List<UISpriteData>; the material and texture setters
			// likewise demand Material and Texture.
			System.Collections.Generic.List<UISpriteData> v;
			checkType(l,2,out v);
			self.spriteList=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAtlas");
		addMember(l,GetSprite);
		addMember(l,"spriteMaterial",get_spriteMaterial,set_spriteMaterial,true);
		addMember(l,"texture",get_texture,set_texture,true);
		addMember(l,"spriteList",get_spriteList,set_spriteList,true);
		// With MonoBehaviour as parent, atlas objects sit under the Unity component type on the
		// Lua side.
		createTypeMetatable(l,null, typeof(UIAtlas),typeof(UnityEngine.MonoBehaviour));
	}
}
