/*
 * Binds UIWindow to Lua: the instance method Close and depth getter, and the static Load,
 * mCachedCamera, list and cachedCamera members. reg adds each callback with addMember, whose last
 * argument is true for instance members and false for static ones, then builds the metatable over
 * GameObjectMonitor's. Instance callbacks take the window with checkSelf, while static ones use
 * UIWindow directly. Each answers with a leading true, followed by the value for getters and Load.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_UIWindow : LuaObject {
    public Lua_UIWindow() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Close(IntPtr l) {
        try {
            UIWindow self=(UIWindow)checkSelf(l);
            self.Close();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Load_s(IntPtr l) {
        try {
            System.String a1;
            // Load is static, so its two string arguments start at stack index 1, with no self
            // before them.
            checkType(l,1,out a1);
            System.String a2;
            checkType(l,2,out a2);
            var ret=UIWindow.Load(a1,a2);
            pushValue(l,true);
            // The cast to UnityEngine.Object picks the pushValue overload that takes a Unity
            // object.
            pushValue(l,(UnityEngine.Object)ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mCachedCamera(IntPtr l) {
        try {
            pushValue(l,true);
            // mCachedCamera is held as a Transform, which is the type the setter reads, and it is
            // pushed as a UnityEngine.Object.
            pushValue(l,(UnityEngine.Object)UIWindow.mCachedCamera);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mCachedCamera(IntPtr l) {
        try {
            UnityEngine.Transform v;
            checkType(l,2,out v);
            UIWindow.mCachedCamera=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_list(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,UIWindow.list);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_depth(IntPtr l) {
        try {
            UIWindow self=(UIWindow)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.depth);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cachedCamera(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,(UnityEngine.Object)UIWindow.cachedCamera);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"UIWindow");
        addMember(l,Close);
        addMember(l,Load_s);
        addMember(l,"mCachedCamera",get_mCachedCamera,set_mCachedCamera,false);
        // list, depth and cachedCamera get a null setter, so Lua has no way to assign them;
        // mCachedCamera is the only property here with a setter.
        addMember(l,"list",get_list,null,false);
        addMember(l,"depth",get_depth,null,true);
        addMember(l,"cachedCamera",get_cachedCamera,null,false);
        createTypeMetatable(l,null, typeof(UIWindow), typeof(GameObjectMonitor));
    }
}
