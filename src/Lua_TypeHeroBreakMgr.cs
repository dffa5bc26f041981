/// <summary>
/// Exposes TypeHeroBreakMgr to Lua through SLua. MakeKey, indexRead, TablePath and GetItemAt are
/// instance methods, It is a static read-only property, and reg names TableManager&lt;int,
/// TypeHeroBreak&gt; as the parent type. Each callback pushes true and its result and returns 2, or
/// returns error's count on an exception.
/// </summary>
public class Lua_TypeHeroBreakMgr : SLua.LuaObject {
	public Lua_TypeHeroBreakMgr() {
	}
	/// <summary>
	/// Creates a new TypeHeroBreakMgr, distinct from whatever get_It returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeHeroBreakMgr o;
		int result;
		try {
			o = new TypeHeroBreakMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		TypeHeroBreakMgr self;
		TypeHeroBreak p1;
		int ret,result;
		try {
			self=(TypeHeroBreakMgr)SLua.LuaObject.checkSelf(l);
			// Argument 2 must convert to a TypeHeroBreak. If the conversion throws, MakeKey never
			// runs.
			SLua.LuaObject.checkType<TypeHeroBreak>(l,2,out p1);
			ret=self.MakeKey(p1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		TypeHeroBreakMgr self;
		int ret,result;
		try {
			self=(TypeHeroBreakMgr)SLua.LuaObject.checkSelf(l);
			ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		TypeHeroBreakMgr self;
		string ret;
		int result;
		try {
			self=(TypeHeroBreakMgr)SLua.LuaObject.checkSelf(l);
			ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(System.IntPtr l) {
		TypeHeroBreakMgr self;
		int p1;
		int p2;
		TypeHeroBreak ret;
		int result;
		try {
			self=(TypeHeroBreakMgr)SLua.LuaObject.checkSelf(l);
			// Lua arguments 2 and 3 become GetItemAt's first and second int parameters, in that
			// order.
			SLua.LuaObject.checkType(l,2,out p1);
			SLua.LuaObject.checkType(l,3,out p2);
			ret=self.GetItemAt(p1,p2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Static, so it skips checkSelf and can be read from the type itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeHeroBreakMgr.It);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroBreakMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetItemAt));
		// The null setter and false make It read-only and static on the Lua side.
		SLua.LuaObject.addMember(l,"It",new LuaInterface.LuaCSFunction(get_It),null,false);
		// The extra type argument names TableManager<int, TypeHeroBreak> as this metatable's
		// parent type.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeHeroBreakMgr),typeof(TableManager<System.Int32, TypeHeroBreak>));
	}
}
