/*
 * Exposes TypeHerosoulsMap objects to Lua through SLua. reg builds a Lua type table that registers
 * Key as a method and six fields as getter/setter pairs, and then attaches constructor. Every
 * callback uses the same stack protocol: it pushes true as a status value, then any result, and
 * returns how many values it pushed. Any exception is caught and passed to error(l,e), so it never
 * unwinds into the Lua runtime. Instance callbacks get the C# object from stack slot 1 through
 * checkSelf, and setters read the new value from slot 2.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// The class holds no state; all of its members are static callbacks that SLua invokes, plus reg,
/// which wires them up.
/// </summary>
public class Lua_TypeHerosoulsMap : LuaObject {
    public Lua_TypeHerosoulsMap() {
    }
    /// <summary>
    /// MonoPInvokeCallback marks the static method as a target for native calls, which
    /// ahead-of-time compiled runtimes need when a delegate is handed to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            // Lua reaches this through the metatable that createTypeMetatable sets up in reg; the
            // object starts with whatever the parameterless constructor gives it.
            TypeHerosoulsMap o = new TypeHerosoulsMap();
            pushValue(l, true);
            pushValue(l, o);
            // The 2 counts the status flag plus the new object, so Lua receives both.
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // The instance comes from stack slot 1, so Lua must call this with method syntax, as
            // in obj:Key(), or the cast has nothing to work on.
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            System.Int32 ret=self.Key();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_souls(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.souls);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_souls(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            // The out argument writes the value at stack slot 2 straight into the field; if
            // checkType throws, the catch below passes the exception to error.
            checkType(l,2,out self.souls);
            pushValue(l,true);
            // Only the status flag is pushed, so a Lua assignment such as obj.souls = v returns
            // one value and no copy of the new field.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_desc(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            checkType(l,2,out self.desc);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_propertyid(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.propertyid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_propertyid(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            checkType(l,2,out self.propertyid);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_propertyvalue(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.propertyvalue);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_propertyvalue(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            checkType(l,2,out self.propertyvalue);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_is_percent(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.is_percent);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_is_percent(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            checkType(l,2,out self.is_percent);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeHerosoulsMap self=(TypeHerosoulsMap)checkSelf(l);
            checkType(l,2,out self.id);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        // Opens the type table that the following addMember calls fill, so those calls must stay
        // between this line and createTypeMetatable.
        getTypeTable(l,"TypeHerosoulsMap");
        // Added without a name or setter, Key is a callable method, unlike the field entries
        // below.
        addMember(l,Key);
        // Lua reads and writes of souls are routed to the getter and setter given here; the
        // trailing true matches the fact that both callbacks read the instance through checkSelf.
        addMember(l,"souls",get_souls,set_souls,true);
        addMember(l,"desc",get_desc,set_desc,true);
        addMember(l,"propertyid",get_propertyid,set_propertyid,true);
        addMember(l,"propertyvalue",get_propertyvalue,set_propertyvalue,true);
        addMember(l,"is_percent",get_is_percent,set_is_percent,true);
        addMember(l,"id",get_id,set_id,true);
        // Runs last, binding constructor and the C# type to the table filled above.
        createTypeMetatable(l,constructor, typeof(TypeHerosoulsMap));
    }
}
