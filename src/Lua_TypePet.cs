/*
 * Exposes the TypePet class to Lua scripts through SLua by turning each of its members into a
 * static callback that Lua can call. The callbacks share one result convention. They first push
 * true on the Lua stack, then any result value, and return how many values they pushed. Getters
 * and Key therefore return 2, and setters return 1. Any exception is caught and passed to error,
 * whose return value becomes the callback's result. reg must run against a Lua state before
 * scripts use TypePet. It opens the type table, adds Key and every field accessor, and finally
 * builds the metatable with the constructor.
 */
using SLua;
using System;
using LuaInterface;
using UnityEngine;
/// <summary>
/// Holds only static callbacks and the registration routine; nothing here keeps per-instance state,
/// so one copy of these methods serves every TypePet object Lua touches.
/// </summary>
public class Lua_TypePet : LuaObject {
    /// <summary>
    /// Empty; reg and the callbacks are all static, so no instance of this wrapper is needed to
    /// register or call them.
    /// </summary>
    public Lua_TypePet() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypePet o;
            o=new TypePet();
            // The true flag is pushed before the object, so it sits below the new value on the
            // stack, and the count of 2 covers both.
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            // Catches failures from the TypePet constructor so the managed exception does not
            // travel back through the native Lua call; the count error returns replaces the normal
            // 2.
            return error(l,e);
        }
    }
    /// <summary>
    /// Key is the only method exposed here; it takes no arguments beyond the receiver and hands its
    /// Int32 result to Lua unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // checkSelf reads the receiver at stack index 1; if that value is not a TypePet the
            // cast throws, and the catch below turns it into an error result.
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            v=self.Key();
            pushValue(l,true);
            // For example, if Key returns 7, the stack ends as true then 7, and the method returns
            // 2.
            pushValue(l,v);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Every getter has this shape: check the receiver, push true, push the field's current value,
    /// return 2; get_name pushes the string field as it stands.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.name);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Every setter has this shape: the receiver is at index 1 and the new value at index 2, so a
    /// call like obj.name = "x" reads "x" from index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.String v;
            // The out type here is String; if the index-2 value cannot be read as one, any
            // exception this raises is handled by the catch below and the field is left untouched.
            checkType(l,2,out v);
            // Stored without any check, so an empty string is kept exactly as given.
            self.name=v;
            pushValue(l,true);
            // Only the success flag is pushed, so a setter returns 1 and gives Lua no value back.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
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
            TypePet self=(TypePet)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemid(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.itemid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// set_itemid reads its argument as Int32, like every remaining setter except set_desc.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemid(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // No range check is done; any Int32 that checkType yields is stored directly.
            self.itemid=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// sell and quality follow the same getter/setter pair pattern, and each pair reads and writes
    /// one Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quality(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.quality);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quality(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.quality=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// p1 through p5 are five separate Int32 fields with identical accessors; nothing here links
    /// their values to one another.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.p1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.p1=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p2(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.p2);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p2(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.p2=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p3(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.p3);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p3(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.p3=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p4(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.p4);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p4(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.p4=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p5(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.p5);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p5(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.p5=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The sell_money_id_1 and sell_money_num_1 accessors are independent; setting one never
    /// changes the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_id_1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_id_1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_id_1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_money_id_1=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_num_1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_num_1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_num_1(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_money_num_1=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// piece_num, icon, chip_id and modelid repeat the same Int32 accessor pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_piece_num(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.piece_num);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_piece_num(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.piece_num=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.icon);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.icon=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_chip_id(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.chip_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_chip_id(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.chip_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_modelid(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.modelid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_modelid(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.modelid=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// get_id reads the id field directly; it does not call Key, so Lua sees whatever each one
    /// returns on its own.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Writing id through this setter changes only the id field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypePet self=(TypePet)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // Any Int32 is accepted here, including zero, negative values, or a value another
            // TypePet already holds.
            self.id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Must be called once per Lua state before scripts reference TypePet; every step writes into
    /// the type table that getTypeTable opens, so the order of calls matters.
    /// </summary>
    static public void reg(IntPtr l) {
        // Opens the table under the Lua-visible name "TypePet"; each addMember call below targets
        // this table, so it must come first.
        getTypeTable(l,"TypePet");
        // Key is added as a plain function with no name string and no setter, unlike the fields.
        addMember(l,Key);
        // Each field is added with its Lua name plus its getter and setter, so scripts can both
        // read and assign it; the name string is what scripts use, so renaming a field means
        // updating its string here.
        addMember(l,"name",get_name,set_name,true);
        addMember(l,"desc",get_desc,set_desc,true);
        addMember(l,"itemid",get_itemid,set_itemid,true);
        addMember(l,"sell",get_sell,set_sell,true);
        addMember(l,"quality",get_quality,set_quality,true);
        addMember(l,"p1",get_p1,set_p1,true);
        addMember(l,"p2",get_p2,set_p2,true);
        addMember(l,"p3",get_p3,set_p3,true);
        addMember(l,"p4",get_p4,set_p4,true);
        addMember(l,"p5",get_p5,set_p5,true);
        addMember(l,"sell_money_id_1",get_sell_money_id_1,set_sell_money_id_1,true);
        addMember(l,"sell_money_num_1",get_sell_money_num_1,set_sell_money_num_1,true);
        addMember(l,"piece_num",get_piece_num,set_piece_num,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"chip_id",get_chip_id,set_chip_id,true);
        addMember(l,"modelid",get_modelid,set_modelid,true);
        addMember(l,"id",get_id,set_id,true);
        // Runs after all members are added, binding the constructor callback and the TypePet
        // runtime type to the table built above; members added after this line would not follow
        // that order.
        createTypeMetatable(l,constructor, typeof(TypePet));
    }
}
