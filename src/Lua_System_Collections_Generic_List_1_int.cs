/*
 * Binds List<int> for Lua under System.Collections.Generic.List_1_int, with a constructor, Add,
 * Remove, Contains, Clear, ToArray and a read-only Count. Each wrapper takes the list from index 1
 * and any int from index 2, then pushes true ahead of its result.
 */
using SLua;
using System;
using System.Collections.Generic;
using LuaInterface;
public class Lua_System_Collections_Generic_List_1_int : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			List<int> ret=new List<int>();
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
			List<int> self=(List<int>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.Add(a1);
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
			List<int> self=(List<int>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Remove drops only the first matching element. For example, on [3,5,3] removing 3
			// leaves [5,3] and pushes true, while a value not in the list pushes false.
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
	static public int Contains(IntPtr l){
		try{
			List<int> self=(List<int>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			var ret=self.Contains(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l){
		try{
			List<int> self=(List<int>)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ToArray(IntPtr l){
		try{
			List<int> self=(List<int>)checkSelf(l);
			// ToArray builds a new array, so a later Add or Clear on the list does not change what
			// Lua already received.
			var ret=self.ToArray();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Count(IntPtr l){
		try{
			List<int> self=(List<int>)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Count);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.List_1_int");
		addMember(l,Add);
		addMember(l,Remove);
		addMember(l,Contains);
		addMember(l,Clear);
		addMember(l,ToArray);
		// Count gets no setter, so Lua can read it but not assign it.
		addMember(l,"Count",get_Count,null,true);
		createTypeMetatable(l,constructor, typeof(List<int>));
	}
}
