/*
 * Exposes TypeHeroWakeMgr to Lua through SLua with the same protocol as the compose manager: push
 * true, then any result, and return the count. MakeKey reads a TypeHeroWake from slot 2, GetData
 * takes only the receiver, and It is a static, read-only property. reg registers the type with
 * TableManager<Int32,TypeHeroWake> as its base type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeHeroWakeMgr : LuaObject
{
    public Lua_TypeHeroWakeMgr() {
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeHeroWakeMgr o;
            o=new TypeHeroWakeMgr();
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
            TypeHeroWakeMgr self=(TypeHeroWakeMgr)checkSelf(l);
            TypeHeroWake a1;
            // Slot 2 must hold a TypeHeroWake; a TypeHeroWakeCompose or any other value fails the
            // check and becomes a Lua error.
            checkType<TypeHeroWake>(l,2,out a1);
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
            TypeHeroWakeMgr self=(TypeHeroWakeMgr)checkSelf(l);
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
            TypeHeroWakeMgr self=(TypeHeroWakeMgr)checkSelf(l);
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
    static public int GetData(IntPtr l) {
        try {
            TypeHeroWakeMgr self=(TypeHeroWakeMgr)checkSelf(l);
            // GetData takes no Lua arguments; the value it returns is pushed unchanged after the
            // success flag.
            var ret=self.GetData();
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
            LuaObject.pushValue(l,TypeHeroWakeMgr.It);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeHeroWakeMgr");
        addMember(l, new LuaCSFunction(MakeKey));
        addMember(l, new LuaCSFunction(indexRead));
        addMember(l, new LuaCSFunction(TablePath));
        addMember(l, new LuaCSFunction(GetData));
        addMember(l,"It",new LuaCSFunction(get_It),null,false);
        // Closes the registration with the constructor and the TableManager<Int32,TypeHeroWake>
        // base type, after all members above have been added.
        createTypeMetatable(l,new LuaCSFunction(constructor), typeof(TypeHeroWakeMgr),typeof(TableManager<Int32,TypeHeroWake>));
    }
}
