/*
 * Binds Dictionary<int,string> for Lua under System.Collections.Generic.Dictionary_2_int_string,
 * with a constructor, Add, Remove, ContainsKey, TryGetValue, Clear and a Count property. Each
 * wrapper takes the dictionary from index 1 and any int key from index 2. It pushes true before
 * its results, so the returned count is always one more than the values the call itself yields.
 */
using SLua;
using System;
using System.Collections.Generic;
using LuaInterface;
public class Lua_System_Collections_Generic_Dictionary_2_int_string : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			Dictionary<int,string> ret=new Dictionary<int,string>();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Add(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			// Add throws ArgumentException when the key is already present. The catch below
			// reports it through error, so Lua sees an error and the existing value is kept.
			self.Add(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Remove(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Remove yields false, not an error, when the key is absent.
			var ret=self.Remove(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ContainsKey(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			var ret=self.ContainsKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	// Returns whether the key is there, then its value.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TryGetValue(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			string a2;
			var ret=self.TryGetValue(a1,out a2);
			pushValue(l,true);
			pushValue(l,ret);
			// On a miss TryGetValue leaves the out value at its default, null. For example, on an
			// empty dictionary the call pushes true, false and null.
			pushValue(l,a2);
			return 3;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Count(IntPtr l){
		try{
			Dictionary<int,string> self=(Dictionary<int,string>)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Count);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.Dictionary_2_int_string");
		addMember(l,Add);
		addMember(l,Remove);
		addMember(l,ContainsKey);
		addMember(l,TryGetValue);
		addMember(l,Clear);
		// Count is given no setter, so Lua can only read it, and the true flag binds it per
		// instance.
		addMember(l,"Count",get_Count,null,true);
		createTypeMetatable(l,constructor, typeof(Dictionary<int,string>));
	}
}
