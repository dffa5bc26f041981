/*
 * Lets Lua scripts call UpdateCfg's methods and read or write its members. Each wrapper for an
 * instance member takes the instance from stack index 1 through checkSelf and reads any new value
 * from index 2. It pushes true before any result, and a caught exception is handed to error
 * instead of escaping into native code. reg binds the wrappers by name to the UpdateCfg type
 * table, so it has to run before Lua can reach any of these members.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Every wrapper is static and works only on the raw Lua state pointer l; the class keeps no state
/// of its own, so the empty constructor has nothing to set up.
/// </summary>
public class Lua_VeldaVel_AutoUpdate_UpdateCfg : LuaObject {
    public Lua_VeldaVel_AutoUpdate_UpdateCfg() {
    }
    /// <summary>
    /// The attribute marks the static method as a LuaCSFunction callback, which ahead-of-time
    /// compiled builds need before native Lua code may call back into managed code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Init(IntPtr l) {
        try {
            // checkSelf reads argument 1, so Lua must call this as obj:Init() or pass the instance
            // first. A value of another type makes the cast throw, and the catch turns that into a
            // Lua error.
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            self.Init();
            // Init has no result, so only the success flag is pushed and 1 is returned.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int InitTargetPath(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            string a1;
            a1=self.InitTargetPath();
            // Methods with a result push two values, the flag and then the string, and return 2,
            // the count of values this call leaves for Lua.
            pushValue(l,true);
            pushValue(l,a1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetWWWplatformPath(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            string a1;
            a1=self.GetWWWplatformPath();
            pushValue(l,true);
            pushValue(l,a1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetTargetPath(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            string a1;
            a1=self.GetTargetPath();
            pushValue(l,true);
            pushValue(l,a1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetPlatformName_s(IntPtr l) {
        try {
            // GetPlatformName is called on the type, so no instance is read and any stack
            // arguments are left unused.
            string a1;
            a1=VeldaVel.AutoUpdate.UpdateCfg.GetPlatformName();
            pushValue(l,true);
            pushValue(l,a1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_AbName(IntPtr l) {
        try {
            // AbName is read from the type rather than an instance, so this getter needs no self.
            // reg registers it with false as the last argument, like tableKey and It.
            pushValue(l,true);
            pushValue(l,VeldaVel.AutoUpdate.UpdateCfg.AbName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tableKey(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,VeldaVel.AutoUpdate.UpdateCfg.tableKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_AccountHost(IntPtr l) {
        try {
            // Even a plain read requires the instance at index 1; pushValue then converts the
            // string for Lua.
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.AccountHost);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_AccountHost(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            // The assigned value sits at index 2, after the instance. If checkType cannot read it
            // as a string, the exception reaches the catch before the field is written, leaving
            // AccountHost unchanged.
            checkType(l,2,out v);
            self.AccountHost=v;
            // Setters push only the flag and return 1, since an assignment hands nothing back to
            // Lua.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_updateRoot(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.updateRoot);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_updateRoot(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.updateRoot=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_resRoot(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.resRoot);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_resRoot(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.resRoot=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_resRoot_NotPlatformName(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.resRoot_NotPlatformName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_resRoot_NotPlatformName(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.resRoot_NotPlatformName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_strApkVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.strApkVersion);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_strApkVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.strApkVersion=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_apkLocalVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.apkLocalVersion);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_apkLocalVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            VeldaVel.AutoUpdate.Version v;
            // Version goes through the same generic checkType, so the Lua value must be one
            // checkType accepts as VeldaVel.AutoUpdate.Version. Anything else fails here, before
            // dataLocalVersion or apkLocalVersion is touched.
            checkType(l,2,out v);
            self.apkLocalVersion=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_dataLocalVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.dataLocalVersion);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_dataLocalVersion(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            VeldaVel.AutoUpdate.Version v;
            checkType(l,2,out v);
            self.dataLocalVersion=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_md5PatchIniFile(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.md5PatchIniFile);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_md5PatchIniFile(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.md5PatchIniFile=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// resLuaPath gets only this getter; reg passes null in its setter slot, so Lua can read the
    /// value but has no wrapper with which to assign it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_resLuaPath(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.resLuaPath);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_It(IntPtr l) {
        try {
            pushValue(l,true);
            // It is read from the type like AbName, and the current value is fetched on every call
            // rather than held here.
            pushValue(l,VeldaVel.AutoUpdate.UpdateCfg.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_LuaKey(IntPtr l) {
        try {
            // LuaKey, MapKey, GuideKey, SkillKey and TableKey are instance members exposed
            // read-only, each needing the instance at index 1. The type-level tableKey differs
            // from TableKey only in case and needs no instance.
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.LuaKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_MapKey(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.MapKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_GuideKey(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.GuideKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_SkillKey(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.SkillKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_TableKey(IntPtr l) {
        try {
            VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.TableKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable comes
    /// last to complete the type from those members.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"UpdateCfg");
        addMember(l,Init);
        addMember(l,InitTargetPath);
        addMember(l,GetWWWplatformPath);
        addMember(l,GetTargetPath);
        addMember(l,GetPlatformName_s);
        // Property entries take a name, getter, setter and flag. The flag is false exactly where
        // the getter reads no instance (AbName, tableKey, It) and true where it calls checkSelf.
        addMember(l,"AbName",get_AbName,null,false);
        addMember(l,"tableKey",get_tableKey,null,false);
        // Entries with both a getter and a setter can be written from Lua; those with null in the
        // setter slot can only be read.
        addMember(l,"AccountHost",get_AccountHost,set_AccountHost,true);
        addMember(l,"updateRoot",get_updateRoot,set_updateRoot,true);
        addMember(l,"resRoot",get_resRoot,set_resRoot,true);
        addMember(l,"resRoot_NotPlatformName",get_resRoot_NotPlatformName,set_resRoot_NotPlatformName,true);
        addMember(l,"strApkVersion",get_strApkVersion,set_strApkVersion,true);
        addMember(l,"apkLocalVersion",get_apkLocalVersion,set_apkLocalVersion,true);
        addMember(l,"dataLocalVersion",get_dataLocalVersion,set_dataLocalVersion,true);
        addMember(l,"md5PatchIniFile",get_md5PatchIniFile,set_md5PatchIniFile,true);
        addMember(l,"resLuaPath",get_resLuaPath,null,true);
        addMember(l,"It",get_It,null,false);
        addMember(l,"LuaKey",get_LuaKey,null,true);
        addMember(l,"MapKey",get_MapKey,null,true);
        addMember(l,"GuideKey",get_GuideKey,null,true);
        addMember(l,"SkillKey",get_SkillKey,null,true);
        addMember(l,"TableKey",get_TableKey,null,true);
        // No parent type is passed here, unlike ListEffect's registration, which names
        // MonoBehaviour as its parent.
        createTypeMetatable(l,null, typeof(VeldaVel.AutoUpdate.UpdateCfg));
    }
}
