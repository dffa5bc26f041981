/*
 * Exposes the table manager for TypeHerosoulsTrials rows to Lua. reg registers four methods and a
 * static, read-only It property, and links the type to the TableManager<Int32,
 * TypeHerosoulsTrials> binding. Each callback returns 2 after pushing true and its result, and any
 * exception is caught and passed to error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHerosoulsTrialsMgr : LuaObject {
    public Lua_TypeHerosoulsTrialsMgr() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeHerosoulsTrialsMgr o = new TypeHerosoulsTrialsMgr();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MakeKey(IntPtr l) {
        try {
            TypeHerosoulsTrialsMgr self=(TypeHerosoulsTrialsMgr)checkSelf(l);
            TypeHerosoulsTrials a1;
            // The row to key is the second stack value; slot 1 holds the manager.
            checkType<TypeHerosoulsTrials>(l, 2, out a1);
            System.Int32 ret = self.MakeKey(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int indexRead(IntPtr l) {
        try {
            TypeHerosoulsTrialsMgr self=(TypeHerosoulsTrialsMgr)checkSelf(l);
            // This result is an Int32 from the manager; the callback itself adds nothing to it.
            System.Int32 ret=self.indexRead();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TablePath(IntPtr l) {
        try {
            TypeHerosoulsTrialsMgr self=(TypeHerosoulsTrialsMgr)checkSelf(l);
            System.String ret=self.TablePath();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetData(IntPtr l) {
        try {
            TypeHerosoulsTrialsMgr self=(TypeHerosoulsTrialsMgr)checkSelf(l);
            // The array returned by GetData goes to Lua as one pushed value.
            TypeHerosoulsTrials[] ret=self.GetData();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l) {
        // No instance is taken from the stack, which matches It being registered as static.
        try {
            pushValue(l,true);
            pushValue(l,TypeHerosoulsTrialsMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeHerosoulsTrialsMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetData);
        // Passing null for the setter leaves It with no write callback from Lua.
        addMember(l,"It",get_It,null,false);
        // The extra type argument connects this binding to the one for its TableManager base.
        createTypeMetatable(l,constructor, typeof(TypeHerosoulsTrialsMgr),typeof(TableManager<System.Int32,TypeHerosoulsTrials>));
    }
}
