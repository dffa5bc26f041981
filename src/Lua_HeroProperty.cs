/*
 * Exposes HeroProperty, a MonoBehaviour, to Lua through four instance methods and three read-write
 * instance fields. Each wrapper first fetches self with checkSelf at stack index 1 and reads any
 * argument from index 2. It pushes true as the success flag, then any result. No constructor is
 * registered, so Lua works only with HeroProperty objects that already exist.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_HeroProperty : LuaObject {
	/// <summary>
	/// Passes an int taken from position 2, after self, to setHeroProperty.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setHeroProperty(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.setHeroProperty(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// setLevelPause takes no argument besides self and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setLevelPause(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			self.setLevelPause();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Returns the value of getAllHeroAttRoleHPTotal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getAllHeroAttRoleHPTotal(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			var ret=self.getAllHeroAttRoleHPTotal();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// SetSpeed reads a float from position 2 and has no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSpeed(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			float a1;
			checkType(l,2,out a1);
			self.SetSpeed(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Returns the value of getLevelPause to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getLevelPause(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			var ret=self.getLevelPause();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_typeid(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.typeid);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Field setters read the new value from position 2; a value that cannot be read as the field's
	/// type throws before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_typeid(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.typeid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attRoleHPTotal(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attRoleHPTotal);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attRoleHPTotal(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.attRoleHPTotal=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_allHeroAttRoleHPTotal(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.allHeroAttRoleHPTotal);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_allHeroAttRoleHPTotal(IntPtr l){
		try{
			HeroProperty self=(HeroProperty)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.allHeroAttRoleHPTotal=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"HeroProperty");
		addMember(l,setHeroProperty);
		addMember(l,setLevelPause);
		addMember(l,getAllHeroAttRoleHPTotal);
		addMember(l,SetSpeed);
		addMember(l,getLevelPause);
		// Each field is exposed with both a getter and a setter, and true marks it as an instance
		// property.
		addMember(l,"typeid",get_typeid,set_typeid,true);
		addMember(l,"attRoleHPTotal",get_attRoleHPTotal,set_attRoleHPTotal,true);
		addMember(l,"allHeroAttRoleHPTotal",get_allHeroAttRoleHPTotal,set_allHeroAttRoleHPTotal,true);
		// No constructor is given, and MonoBehaviour is the parent type for member lookup.
		createTypeMetatable(l,null, typeof(HeroProperty),typeof(UnityEngine.MonoBehaviour));
	}
}
