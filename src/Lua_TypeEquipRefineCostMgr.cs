/// <summary>
/// Exposes TypeEquipRefineCostMgr to Lua through SLua. Each wrapper reads its receiver and
/// arguments from the Lua state l, calls the matching member, and pushes true followed by the
/// result. Any exception is caught and passed to error, whose return value becomes the wrapper's
/// result count. reg builds the type table, adds the wrappers to it and creates the metatable, so
/// Lua can reach none of these functions until reg has run on that state.
/// </summary>
public class Lua_TypeEquipRefineCostMgr : SLua.LuaObject {
	public Lua_TypeEquipRefineCostMgr() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		int result;
		try {
			TypeEquipRefineCostMgr o;
			o=new TypeEquipRefineCostMgr();
			// Lua receives two values, a true flag and then the new object, which is why result is
			// 2.
			pushValue(l,true);
			pushValue(l,o);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		int result;
		try {
			// The receiver sits at stack index 1, so the first real argument is read from index 2.
			TypeEquipRefineCostMgr self=(TypeEquipRefineCostMgr)checkSelf(l);
			TypeEquipRefineCost a1;
			checkType(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		int result;
		try {
			TypeEquipRefineCostMgr self=(TypeEquipRefineCostMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		int result;
		try {
			TypeEquipRefineCostMgr self=(TypeEquipRefineCostMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(System.IntPtr l) {
		int result;
		try {
			TypeEquipRefineCostMgr self=(TypeEquipRefineCostMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		int result;
		try {
			pushValue(l,true);
			// It is static, so no receiver is checked and only the stored value is pushed.
			pushValue(l,TypeEquipRefineCostMgr.It);
			result=2;
		}
		catch(System.Exception e) {
			result=error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"TypeEquipRefineCostMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// The setter is null, so Lua can read It but gets no setter for it.
		addMember(l,"It",get_It,null,false);
		// Names TableManager<Int32,TypeEquipRefineCost> as the base type, next to the constructor
		// used when Lua creates a new instance.
		createTypeMetatable(l,constructor, typeof(TypeEquipRefineCostMgr),typeof(TableManager<System.Int32,TypeEquipRefineCost>));
	}
}
