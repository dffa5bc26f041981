/// <summary>
/// Exposes TypeHeroGodMgr to Lua through SLua with the same push-true-then-result protocol. The
/// instance methods MakeKey, indexRead, TablePath and GetItemAt take their receiver from slot 1,
/// and the static It is served as a read-only property. reg registers them all and links the type
/// to TableManager&lt;System.Int32, TypeHeroGod&gt;.
/// </summary>
public class Lua_TypeHeroGodMgr : SLua.LuaObject {
	public Lua_TypeHeroGodMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeHeroGodMgr o;
			o=new TypeHeroGodMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Takes a TypeHeroGod from slot 2 and returns the Int32 the manager computes for it, as true,
	/// key.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			TypeHeroGod a1;
			SLua.LuaObject.checkType<TypeHeroGod>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and pushes whatever TypeHeroGod the manager returns for it,
	/// unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			TypeHeroGod ret=self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Static getter: it makes no checkSelf call and needs no instance. reg passes null as the
	/// setter and false as the instance flag, so It is read-only from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeHeroGodMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroGodMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetItemAt);
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// The extra type argument names TableManager<System.Int32, TypeHeroGod> as the parent type
		// used for member lookups.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeHeroGodMgr),typeof(TableManager<System.Int32, TypeHeroGod>));
	}
}
