/*
 * Exposes TypeHerosoulsTrials objects to Lua through SLua. reg registers Key as a method and six
 * fields (rand_type, link_id, item_id, weight, monsterid, id) as getter/setter pairs, and then
 * attaches constructor to the type's metatable. Each getter pushes true and the field's value and
 * returns 2. Each setter copies stack slot 2 into the field and pushes only true. Any exception is
 * caught and returned through error(l,e) instead of unwinding across the native Lua boundary.
 * checkSelf recovers the object from slot 1, so instance calls need a self argument.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// The class carries no fields; everything a caller uses is a static callback or the reg routine.
/// </summary>
public class Lua_TypeHerosoulsTrials : LuaObject {
    public Lua_TypeHerosoulsTrials() {
    }
    /// <summary>
    /// The attribute lets native Lua code call this static method through a delegate, which
    /// ahead-of-time compiled runtimes require.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeHerosoulsTrials o = new TypeHerosoulsTrials();
            pushValue(l, true);
            // The object is pushed after the true status, and the return value of 2 tells Lua both
            // are results.
            pushValue(l, o);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // The cast expects the object at slot 1, so Lua must use obj:Key() and not obj.Key().
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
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
    static public int get_rand_type(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            pushValue(l,true);
            // Returns the field's current value; nothing is computed here.
            pushValue(l,self.rand_type);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rand_type(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            // checkType fills the field directly through out; if it throws, the catch reports the
            // exception through error and this callback returns whatever error returns.
            checkType(l,2,out self.rand_type);
            pushValue(l,true);
            // Returns 1 because only the status flag is on the stack, and an assignment from Lua
            // needs no value back.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_link_id(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.link_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_link_id(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            checkType(l,2,out self.link_id);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_id(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.item_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_id(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            checkType(l,2,out self.item_id);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_weight(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.weight);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_weight(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            // The same pattern as the other setters: slot 2 holds the value assigned in Lua, as in
            // obj.weight = 5.
            checkType(l,2,out self.weight);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_monsterid(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.monsterid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_monsterid(IntPtr l) {
        try {
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            checkType(l,2,out self.monsterid);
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
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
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
            TypeHerosoulsTrials self=(TypeHerosoulsTrials)checkSelf(l);
            checkType(l,2,out self.id);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        // Fills the table returned here through the addMember calls below; createTypeMetatable has
        // to come last to finish the type.
        getTypeTable(l,"TypeHerosoulsTrials");
        // Registered as a method because no property name or setter is passed.
        addMember(l,Key);
        // The true flag pairs with callbacks that read self through checkSelf, so these entries
        // act as instance properties.
        addMember(l,"rand_type",get_rand_type,set_rand_type,true);
        addMember(l,"link_id",get_link_id,set_link_id,true);
        addMember(l,"item_id",get_item_id,set_item_id,true);
        addMember(l,"weight",get_weight,set_weight,true);
        addMember(l,"monsterid",get_monsterid,set_monsterid,true);
        addMember(l,"id",get_id,set_id,true);
        // Attaches constructor so that Lua can create new instances; this type is given no base
        // type.
        createTypeMetatable(l,constructor, typeof(TypeHerosoulsTrials));
    }
}
