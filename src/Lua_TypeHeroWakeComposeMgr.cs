/*
 * Exposes TypeHeroWakeComposeMgr to Lua through SLua, using the same stack protocol: push true,
 * then any result, and return the count. Instance methods read the manager from slot 1 and their
 * argument from slot 2, while It is a static property read without a receiver. reg registers the
 * type with TableManager<Int32,TypeHeroWakeCompose> as its base type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeHeroWakeComposeMgr : LuaObject
{
    public Lua_TypeHeroWakeComposeMgr() {
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeHeroWakeComposeMgr o;
            o=new TypeHeroWakeComposeMgr();
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MakeKey(IntPtr l) {
        try {
            TypeHeroWakeComposeMgr self=(TypeHeroWakeComposeMgr)checkSelf(l);
            TypeHeroWakeCompose a1;
            // The second stack slot must hold a TypeHeroWakeCompose object; any other value makes
            // checkType fail, and the catch reports it as a Lua error.
            checkType<TypeHeroWakeCompose>(l,2,out a1);
            System.Int32 ret=self.MakeKey(a1);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int indexRead(IntPtr l) {
        try {
            TypeHeroWakeComposeMgr self=(TypeHeroWakeComposeMgr)checkSelf(l);
            System.Int32 ret=self.indexRead();
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TablePath(IntPtr l) {
        try {
            TypeHeroWakeComposeMgr self=(TypeHeroWakeComposeMgr)checkSelf(l);
            System.String ret=self.TablePath();
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetItemAt(IntPtr l) {
        try {
            TypeHeroWakeComposeMgr self=(TypeHeroWakeComposeMgr)checkSelf(l);
            System.Int32 itemID;
            checkType(l,2,out itemID);
            // The result is pushed as-is, whatever object the C# call returns, and Lua receives it
            // after the success flag.
            var ret=self.GetItemAt(itemID);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l) {
        try {
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,TypeHeroWakeComposeMgr.It);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeHeroWakeComposeMgr");
        addMember(l, new LuaCSFunction(MakeKey));
        addMember(l, new LuaCSFunction(indexRead));
        addMember(l, new LuaCSFunction(TablePath));
        addMember(l, new LuaCSFunction(GetItemAt));
        // A null setter with false makes It a static, read-only property; Lua can read It but not
        // assign it.
        addMember(l,"It",new LuaCSFunction(get_It),null,false);
        // Passing the TableManager type as the base type links this table to that type's binding.
        createTypeMetatable(l,new LuaCSFunction(constructor), typeof(TypeHeroWakeComposeMgr),typeof(TableManager<Int32,TypeHeroWakeCompose>));
    }
}
