/*
 * Exposes GameObjectMonitor's cachedTransform to Lua as a read-only instance property.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_GameObjectMonitor : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cachedTransform(IntPtr l){
		try{
			// checkSelf takes the object at index 1, and the cast throws if it is not a
			// GameObjectMonitor.
			GameObjectMonitor self=(GameObjectMonitor)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedTransform);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GameObjectMonitor");
		// The null setter makes the property read-only, and true marks it as an instance property.
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		createTypeMetatable(l,null, typeof(GameObjectMonitor),typeof(UnityEngine.MonoBehaviour));
	}
}
