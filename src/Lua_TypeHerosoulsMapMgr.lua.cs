/*
 * Exposes the table manager for TypeHerosoulsMap rows to Lua: MakeKey, indexRead, TablePath and
 * GetData as methods, and It as a read-only static property. The Lua type is linked to the
 * TableManager<Int32, TypeHerosoulsMap> binding, whose key type matches the Int32 that MakeKey
 * returns. Each callback pushes true followed by its result and returns 2, or passes any exception
 * to error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHerosoulsMapMgr : LuaObject {
    public Lua_TypeHerosoulsMapMgr() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeHerosoulsMapMgr o = new TypeHerosoulsMapMgr();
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
            TypeHerosoulsMapMgr self=(TypeHerosoulsMapMgr)checkSelf(l);
            TypeHerosoulsMap a1;
            // The row is read from slot 2, after self in slot 1.
            checkType<TypeHerosoulsMap>(l, 2, out a1);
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
            TypeHerosoulsMapMgr self=(TypeHerosoulsMapMgr)checkSelf(l);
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
            TypeHerosoulsMapMgr self=(TypeHerosoulsMapMgr)checkSelf(l);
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
            TypeHerosoulsMapMgr self=(TypeHerosoulsMapMgr)checkSelf(l);
            // The whole row array is pushed as a single value, so Lua receives it as one object
            // and not as a list of separate returns.
            TypeHerosoulsMap[] ret=self.GetData();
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
        // get_It never calls checkSelf, so Lua can read It on the type itself without an instance.
        try {
            pushValue(l,true);
            pushValue(l,TypeHerosoulsMapMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeHerosoulsMapMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetData);
        // The setter is null and the flag is false, so It is read-only and is not tied to an
        // instance.
        addMember(l,"It",get_It,null,false);
        // The extra TableManager type argument links this metatable to the binding of that generic
        // base type.
        createTypeMetatable(l,constructor, typeof(TypeHerosoulsMapMgr),typeof(TableManager<System.Int32,TypeHerosoulsMap>));
    }
}
