/*
 * Makes TweenRotation's from and to usable from Lua as read-write Vector3 instance properties,
 * with UITweener as parent and no constructor. Each getter returns the flag plus the value, and
 * each setter returns the flag alone.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TweenRotation : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_from(IntPtr l){
		try{
			TweenRotation self=(TweenRotation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.from);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_from(IntPtr l){
		try{
			TweenRotation self=(TweenRotation)checkSelf(l);
			UnityEngine.Vector3 v;
			// The new value is read from stack index 2 as a Vector3. If that read fails, the
			// assignment below is never reached and from keeps its old value.
			checkType(l,2,out v);
			self.from=v;
			pushValue(l,true);
			// Only the true flag is returned, so an assignment from Lua yields no value.
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_to(IntPtr l){
		try{
			TweenRotation self=(TweenRotation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.to);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_to(IntPtr l){
		try{
			TweenRotation self=(TweenRotation)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.to=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenRotation");
		// Both a getter and a setter are passed, which makes from and to writable, and the true
		// flag binds them on instances.
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		createTypeMetatable(l,null, typeof(TweenRotation),typeof(UITweener));
	}
}
