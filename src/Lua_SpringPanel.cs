/*
 * Binds SpringPanel to Lua with a static Begin wrapper and the target and strength properties. It
 * registers the type with MonoBehaviour as its base and no Lua-side constructor.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_SpringPanel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Begin_s(IntPtr l){
		try{
			UnityEngine.GameObject a1;
			// Begin_s is static, so there is no self and the arguments start at slot 1: the
			// GameObject, then a Vector3 in slot 2 and a float in slot 3.
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			float a3;
			checkType(l,3,out a3);
			var ret=SpringPanel.Begin(a1,a2,a3);
			// Returns 2, the flag and whatever SpringPanel.Begin returned.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_target(IntPtr l){
		try{
			SpringPanel self=(SpringPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.target);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_target(IntPtr l){
		try{
			SpringPanel self=(SpringPanel)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.target=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strength(IntPtr l){
		try{
			SpringPanel self=(SpringPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strength);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strength(IntPtr l){
		try{
			SpringPanel self=(SpringPanel)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.strength=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SpringPanel");
		addMember(l,Begin_s);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"strength",get_strength,set_strength,true);
		// Passing null for the constructor leaves the type with no Lua constructor, and the
		// MonoBehaviour type supplies the base for the metatable.
		createTypeMetatable(l,null, typeof(SpringPanel),typeof(UnityEngine.MonoBehaviour));
	}
}
