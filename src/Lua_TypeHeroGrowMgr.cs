/*
 * Exposes TypeHeroGrowMgr to Lua under the name "TypeHeroGrowMgr". reg builds the type table, adds
 * four instance methods and a static It property, and links the metatable to
 * TableManager<Int32,TypeHeroGrow> so members of that parent type resolve as well. Each wrapper
 * calls the C# member and pushes true followed by the result, returning 2, while any exception is
 * passed to error instead.
 */
using System;

using SLua;
using LuaInterface;


public class Lua_TypeHeroGrowMgr : SLua.LuaObject {
	public Lua_TypeHeroGrowMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeHeroGrowMgr o;
		try {
			o=new TypeHeroGrowMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeHeroGrowMgr self=(TypeHeroGrowMgr)checkSelf(l);
			TypeHeroGrow a1;
			// The TypeHeroGrow argument is read from slot 2 because slot 1 holds the receiver; a
			// value of the wrong type throws and ends in the catch.
			checkType<TypeHeroGrow>(l, 2, out a1);
			System.Int32 ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeHeroGrowMgr self=(TypeHeroGrowMgr)checkSelf(l);
			System.Int32 ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeHeroGrowMgr self=(TypeHeroGrowMgr)checkSelf(l);
			System.String ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l) {
		try {
			TypeHeroGrowMgr self=(TypeHeroGrowMgr)checkSelf(l);
			TypeHeroGrow[] ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			pushValue(l,true);
			// It is static, so no receiver is needed on the stack and checkSelf is skipped.
			pushValue(l,TypeHeroGrowMgr.It);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroGrowMgr");
		addMember(l,new LuaCSFunction(MakeKey));
		addMember(l,new LuaCSFunction(indexRead));
		addMember(l,new LuaCSFunction(TablePath));
		addMember(l,new LuaCSFunction(GetData));
		// A null setter and false as the last flag register It as a read-only static member.
		addMember(l,"It",new LuaCSFunction(get_It),null,false);
		createTypeMetatable(l,new LuaCSFunction(constructor), typeof(TypeHeroGrowMgr),typeof(TableManager<System.Int32,TypeHeroGrow>));
	}
}
