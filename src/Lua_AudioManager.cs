/*
 * Binds AudioManager to Lua with SLua wrappers. Each wrapper reads the instance from stack slot 1,
 * converts the remaining slots to C# values, calls the AudioManager member, and pushes true as a
 * success flag ahead of any result. The overloaded methods playEff, playBg and play3DEff choose a
 * C# overload at run time. They go by the Lua argument count, which includes the instance, and by
 * argument types when counts are equal. When nothing matches they push false and an error string.
 * Exceptions go to error, and reg publishes the wrappers and two properties under the AudioManager
 * type table.
 */
using System;
using SLua;
using System.Collections.Generic;
using LuaInterface;

public class Lua_AudioManager : LuaObject {
	public Lua_AudioManager() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int playEff(IntPtr l) {
		try {
			// argc counts the instance too, so obj:playEff("name") gives 2 and selects the
			// single-string overload.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.playEff(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.AudioClip),typeof(System.Single))){
				AudioManager self=(AudioManager)checkSelf(l);
				UnityEngine.AudioClip a1;
				System.Single a2;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				self.playEff(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Single))){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				System.Single a2;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				self.playEff(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				System.Single a2;
				ulong a3;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				checkType(l,4,out a3);
				self.playEff(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				System.Single a2;
				ulong a3;
				AudioManager.LoadAudioSourceCallBack a4;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				checkType(l,4,out a3);
				// Slot 5 must hold a Lua function, which checkDelegate wraps as a
				// LoadAudioSourceCallBack delegate before it is passed to playEff.
				LuaDelegation.checkDelegate(l,5,out a4);
				self.playEff(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Reached only when no branch matched. Returning false plus a message reports the
			// failed call without raising an exception.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int update(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			self.update();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setBgFlag(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setBgFlag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// getBgFlag's result is pushed after the success flag, so Lua receives two values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getBgFlag(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			a1=self.getBgFlag();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setBgMute(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setBgMute(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setEffFlag(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setEffFlag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int stopBg(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.stopBg(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int playBg(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Example: obj:playBg("x") gives argc 2 and the one-argument overload, while
			// obj:playBg("x", true) gives 3 and passes the boolean on.
			if(argc==2){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.playBg(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				System.Boolean a2;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				self.playBg(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int play3DEff(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==3){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				UnityEngine.GameObject a2;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				// The three-slot overload returns an IEnumerator, which is pushed to Lua as a
				// second value. This wrapper does not start it.
				System.Collections.IEnumerator ret=self.play3DEff(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				AudioManager self=(AudioManager)checkSelf(l);
				UnityEngine.AudioClip a1;
				UnityEngine.GameObject a2;
				System.Single a3;
				checkType(l,2,out a1);
				checkType(l,3,out a2);
				checkType(l,4,out a3);
				// The AudioClip overload has no result, so only the flag is returned.
				self.play3DEff(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int addAudioListen(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.addAudioListen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// singleton is static, so no instance is read from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int singleton_s(IntPtr l) {
		try {
			AudioManager ret=AudioManager.singleton();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ClickAudio(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ClickAudio);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ClickAudio(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.ClickAudio=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_effFlag(IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.effFlag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"AudioManager");
		addMember(l,playEff);
		addMember(l,update);
		addMember(l,setBgFlag);
		addMember(l,getBgFlag);
		addMember(l,setBgMute);
		addMember(l,setEffFlag);
		addMember(l,stopBg);
		addMember(l,playBg);
		addMember(l,play3DEff);
		addMember(l,addAudioListen);
		addMember(l,singleton_s);
		addMember(l,"ClickAudio",get_ClickAudio,set_ClickAudio,true);
		// effFlag gets a null setter, so Lua can read it, but the flag changes only through
		// setEffFlag.
		addMember(l,"effFlag",get_effFlag,null,true);
		// Unlike the other two bindings, no parent type follows typeof(AudioManager).
		createTypeMetatable(l,null, typeof(AudioManager));
	}
}
