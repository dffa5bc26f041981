/*
 * Exposes Level's battle setup and state to Lua. Static wrappers, named with the _s suffix, read
 * arguments from stack index 1. Instance wrappers first fetch the Level with checkSelf at index 1
 * and read arguments from index 2. Each wrapper pushes true as a success flag, then any result,
 * and returns the count pushed; exceptions go through error. Instance fields and static fields are
 * exposed as properties, one of them read-only. The type has no Lua constructor, and
 * behaviac.Agent is set as its parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_Level : LuaObject {
	/// <summary>
	/// Static wrappers have no self, so the speed float is Lua argument 1; SetSpeed returns
	/// nothing, so only the success flag is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSpeed_s(IntPtr l){
		try{
			float a1;
			checkType(l,1,out a1);
			Level.SetSpeed(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Passes an int to OpenSkillAuto and returns its result after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OpenSkillAuto_s(IntPtr l){
		try{
			int a1;
			checkType(l,1,out a1);
			var ret=Level.OpenSkillAuto(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as OpenSkillAuto, calling OpenSkillManual instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OpenSkillManual_s(IntPtr l){
		try{
			int a1;
			checkType(l,1,out a1);
			var ret=Level.OpenSkillManual(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddIgnoreType_s(IntPtr l){
		try{
			eRoleType a1;
			// checkEnum converts the first argument to eRoleType before it is passed to
			// AddIgnoreType.
			checkEnum(l,1,out a1);
			var ret=Level.AddIgnoreType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Instance wrapper: the cast to Level throws if self is another type, and the catch reports
	/// that as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int EnableSkillCDTime(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.EnableSkillCDTime();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Takes only self and returns IgnoreSkillCDTime's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IgnoreSkillCDTime(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.IgnoreSkillCDTime();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallBTHP(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			int a1;
			// Three ints follow self at positions 2, 3 and 4: obj:InstallBTHP(1,2,3) gives a1=1,
			// a2=2 and a3=3, passed in that order.
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			int a3;
			checkType(l,4,out a3);
			var ret=self.InstallBTHP(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// InstallBTLabel and the Install* wrappers after it take only self and return whatever the
	/// matching Level method returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallBTLabel(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallBTLabel();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallStick(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallStick();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// PushJoyStickFoward reads two floats from positions 2 and 3 and returns the call's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PushJoyStickFoward(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			float a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			var ret=self.PushJoyStickFoward(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallBTTop(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallBTTop();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallPVPBTTop(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallPVPBTTop();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallBTSkills(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallBTSkills();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallBTCampWarSkills(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallBTCampWarSkills();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallPVPSkills(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.InstallPVPSkills();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// InstallDailyCopyEffect is the only Install wrapper with an extra argument, an int at
	/// position 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InstallDailyCopyEffect(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			var ret=self.InstallDailyCopyEffect(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Returns the value WaitForBattleEnd gives back to Lua, after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WaitForBattleEnd(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			var ret=self.WaitForBattleEnd();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Instance property getters read a field of self; the matching setters read the new value from
	/// position 2 and assign it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isLoadEnd(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isLoadEnd);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isLoadEnd(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.isLoadEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_treePath(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.treePath);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// treePath is assigned the string read at position 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_treePath(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.treePath=v;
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
			Level self=(Level)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.duration);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// duration is read as a float and stored on this Level only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_duration(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copy_type(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.copy_type);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copy_type(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.copy_type=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isBattleEnd(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isBattleEnd);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isBattleEnd(IntPtr l){
		try{
			Level self=(Level)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.isBattleEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Static property getters use no checkSelf, so no Level instance is needed; they read Level's
	/// static fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_scene(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.scene);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Static setters also take the value from position 2; scene expects a Level object there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_scene(IntPtr l){
		try{
			Level v;
			checkType(l,2,out v);
			Level.scene=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_battle_mode(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.battle_mode);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battle_mode(IntPtr l){
		try{
			eBattleMode v;
			// battle_mode goes through checkEnum, so the Lua value is converted to eBattleMode
			// before it is stored.
			checkEnum(l,2,out v);
			Level.battle_mode=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_runAsAutoMode(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.runAsAutoMode);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// runAsAutoMode and ignoreSkillCD are static bools, shared by every Level rather than kept per
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_runAsAutoMode(IntPtr l){
		try{
			bool v;
			checkType(l,2,out v);
			Level.runAsAutoMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ignoreSkillCD(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.ignoreSkillCD);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ignoreSkillCD(IntPtr l){
		try{
			bool v;
			checkType(l,2,out v);
			Level.ignoreSkillCD=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_autoSkills(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.autoSkills);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// autoSkills and manualSkills are static ints set straight from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_autoSkills(IntPtr l){
		try{
			int v;
			checkType(l,2,out v);
			Level.autoSkills=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_manualSkills(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.manualSkills);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_manualSkills(IntPtr l){
		try{
			int v;
			checkType(l,2,out v);
			Level.manualSkills=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// ignoreTypes has only a getter, so Lua cannot assign a new value to the property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ignoreTypes(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,Level.ignoreTypes);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Level");
		// SLua takes each Lua name from the wrapper's method name, and an _s suffix marks a static
		// member; wrappers without the suffix become instance methods.
		addMember(l,SetSpeed_s);
		addMember(l,OpenSkillAuto_s);
		addMember(l,OpenSkillManual_s);
		addMember(l,AddIgnoreType_s);
		addMember(l,EnableSkillCDTime);
		addMember(l,IgnoreSkillCDTime);
		addMember(l,InstallBTHP);
		addMember(l,InstallBTLabel);
		addMember(l,InstallStick);
		addMember(l,PushJoyStickFoward);
		addMember(l,InstallBTTop);
		addMember(l,InstallPVPBTTop);
		addMember(l,InstallBTSkills);
		addMember(l,InstallBTCampWarSkills);
		addMember(l,InstallPVPSkills);
		addMember(l,InstallDailyCopyEffect);
		addMember(l,WaitForBattleEnd);
		// In property registration, true marks an instance field and false a static one.
		addMember(l,"isLoadEnd",get_isLoadEnd,set_isLoadEnd,true);
		addMember(l,"treePath",get_treePath,set_treePath,true);
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"copy_type",get_copy_type,set_copy_type,true);
		addMember(l,"isBattleEnd",get_isBattleEnd,set_isBattleEnd,true);
		addMember(l,"scene",get_scene,set_scene,false);
		addMember(l,"battle_mode",get_battle_mode,set_battle_mode,false);
		addMember(l,"runAsAutoMode",get_runAsAutoMode,set_runAsAutoMode,false);
		addMember(l,"ignoreSkillCD",get_ignoreSkillCD,set_ignoreSkillCD,false);
		addMember(l,"autoSkills",get_autoSkills,set_autoSkills,false);
		addMember(l,"manualSkills",get_manualSkills,set_manualSkills,false);
		// A null setter makes ignoreTypes read-only from Lua.
		addMember(l,"ignoreTypes",get_ignoreTypes,null,false);
		// No constructor is passed, so Lua cannot create a Level; behaviac.Agent is given as the
		// parent type for member lookup.
		createTypeMetatable(l,null, typeof(Level),typeof(behaviac.Agent));
	}
}
