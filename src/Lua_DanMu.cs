/*
 * Binds DanMu to SLua so Lua can create one, reach the shared DanMu.Instance and read or write the
 * values it keeps. Every wrapper pushes true first: getters then push the value and return 2, and
 * setters return 1 after calling through with the argument at stack index 2. The DanMu itself
 * comes from index 1 through checkSelf. An exception from the call or the argument read is handed
 * to error instead of leaving the wrapper. reg fills the type table with every member before
 * createTypeMetatable builds the metatable.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_DanMu : LuaObject {
    public Lua_DanMu() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            DanMu o;
            o=new DanMu();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetDanMuData(IntPtr l) {
        try {
            // Index 1 holds the receiver of a method call from Lua, as in obj:SetDanMuData(s).
            DanMu self=(DanMu)checkSelf(l);
            System.String a1;
            // The string argument is read from index 2, right after the receiver.
            checkType(l,2,out a1);
            self.SetDanMuData(a1);
            // A setter has no value to return, so only the success flag is pushed and the count is
            // 1.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            // Whatever error pushes for the exception is what Lua gets, and its count is returned.
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetDanMuDefaultData(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            self.SetDanMuDefaultData(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetDanMuDefaultData(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            var ret=self.GetDanMuDefaultData();
            pushValue(l,true);
            // True then the value gives Lua two results, hence the return of 2.
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetDanMuData(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            var ret=self.GetDanMuData();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetTempNumID(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            var ret=self.GetTempNumID();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetTempNumID(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            System.Int32 a1;
            // The id is read as an Int32 from index 2.
            checkType(l,2,out a1);
            self.SetTempNumID(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetDanMuHeightArr(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            var ret=self.GetDanMuHeightArr();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetDanMuHeightArr(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // The heights come in as one string and are handed to DanMu unchanged.
            self.SetDanMuHeightArr(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetDanMuColorArr(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            var ret=self.GetDanMuColorArr();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetDanMuColorArr(IntPtr l) {
        try {
            DanMu self=(DanMu)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // Like the heights, the colors are passed as a single string.
            self.SetDanMuColorArr(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Instance(IntPtr l) {
        // A static getter: no checkSelf, only the current DanMu.Instance is pushed.
        try {
            pushValue(l,true);
            pushValue(l,DanMu.Instance);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"DanMu");
        // Each addMember puts one wrapper into the DanMu type table opened just above.
        addMember(l,SetDanMuData);
        addMember(l,SetDanMuDefaultData);
        addMember(l,GetDanMuDefaultData);
        addMember(l,GetDanMuData);
        addMember(l,GetTempNumID);
        addMember(l,SetTempNumID);
        addMember(l,GetDanMuHeightArr);
        addMember(l,SetDanMuHeightArr);
        addMember(l,GetDanMuColorArr);
        addMember(l,SetDanMuColorArr);
        // Instance is registered with get_Instance as getter and no setter, so Lua can read it but
        // not assign it; false marks it as static, not per object.
        addMember(l,"Instance",get_Instance,null,false);
        // Runs last, once the table holds every member, with constructor as what Lua calls to make
        // a new DanMu.
        createTypeMetatable(l,constructor, typeof(DanMu));
    }
}
