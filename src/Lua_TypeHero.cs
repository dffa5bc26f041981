/*
 * Exposes TypeHero objects to Lua scripts through SLua: every static method here is a native
 * callback that reads its arguments from the Lua stack whose handle is l, and reports its results
 * by pushing values onto that stack. Each callback follows one pattern: push true as a status
 * flag, push any result, then return how many values it pushed; thrown exceptions go to error
 * instead. reg ties the pieces together. It opens the "TypeHero" type table, adds the Key method
 * and a getter/setter pair for each field, then builds the metatable with constructor as the
 * factory. A field or method becomes visible to Lua only once reg has been called on a state.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds no state of its own; the static callbacks below read and write the TypeHero instance
/// passed in from Lua, so any number of Lua states can share these methods.
/// </summary>
public class Lua_TypeHero : LuaObject {
    /// <summary>
    /// Every member is static, so an instance of this wrapper carries nothing that the callbacks
    /// use.
    /// </summary>
    public Lua_TypeHero() {
    }

    /// <summary>
    /// The attribute marks the method as callable from native code, which ahead-of-time compiled
    /// platforms need in order to pass a static managed method to the Lua runtime as a function
    /// pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        // The try/catch matters because an exception escaping a native callback cannot unwind
        // through the Lua runtime; every failure is turned into a Lua-side error by error(l, e).
        try {
            TypeHero o;
            // Uses the parameterless TypeHero constructor and reads nothing from the Lua stack, so
            // arguments passed to the constructor call from Lua have no effect on the new object.
            o = new TypeHero();
            // The leading true is the success flag that SLua callers expect before any real return
            // values; error produces the failure case instead.
            pushValue(l, true);
            pushValue(l, o);
            // Two values were pushed, the flag and the new object, so two is returned; a Lua C
            // function's return value must equal the number of results left on the stack.
            return 2;
        }
        catch (Exception e) {
            // Covers both a failure inside the TypeHero constructor and a failure while pushing
            // the result.
            return error(l, e);
        }
    }

    /// <summary>
    /// Registered in reg as a plain method rather than a property, so Lua calls it as hero:Key()
    /// with the object as the first argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // checkSelf takes the receiver from the first stack slot; if that slot is not a
            // TypeHero the cast throws InvalidCastException, which the catch below reports to Lua.
            TypeHero self = (TypeHero)checkSelf(l);
            // Returns whatever TypeHero.Key yields as a 32-bit integer; no validation or caching
            // happens here, so each Lua call invokes it again.
            System.Int32 ret = self.Key();
            pushValue(l, true);
            pushValue(l, ret);
            // Returns 2 for the flag plus the key, the same shape as the property getters.
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter pattern used by every get_ method: the object is in slot 1, nothing else is read, and
    /// the field value is pushed after the true flag. From Lua, reading hero.name leaves true and
    /// the current string on the stack and returns 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            // The field is read directly at call time, so Lua always sees the value as it is now,
            // including changes made from C# since the last read.
            pushValue(l, self.name);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Setter pattern used by every set_ method: for hero.name = "x" the stack holds the object in
    /// slot 1 and the new value in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.String v;
            // checkType converts slot 2 to the field's C# type; if the Lua value cannot be
            // converted it throws, and the catch turns that into a Lua error, so the field keeps
            // its old value.
            checkType(l, 2, out v);
            // The assignment happens only after the conversion succeeded, which is why a bad
            // argument never leaves a half-written field.
            self.name = v;
            pushValue(l, true);
            // Returns 1 because a setter pushes only the status flag; there is no value to hand
            // back.
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// desc is pushed as a string like name; the C# field type decides how pushValue encodes it for
    /// Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.desc);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_desc(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.String v;
            // Reads slot 2 as System.String, so this setter accepts whatever checkType treats as a
            // string for the desc field.
            checkType(l, 2, out v);
            self.desc = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// itemid is an Int32 field, so Lua receives it as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemid(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.itemid);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemid(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Slot 2 is read as System.Int32. For hero.itemid = 42 the stack is [hero, 42];
            // checkType yields 42, the field becomes 42, and one value (true) is returned.
            checkType(l, 2, out v);
            self.itemid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// camp follows the same integer getter shape; the returned count 2 covers the flag and the
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_camp(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.camp);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_camp(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // A non-numeric Lua value for camp makes checkType throw, and the previous camp value
            // is left unchanged.
            checkType(l, 2, out v);
            self.camp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for the integer field sell.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Converts slot 2 to Int32 for sell; reading index 2 relies on the object being in
            // slot 1.
            checkType(l, 2, out v);
            self.sell = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for the integer field quality.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quality(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.quality);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quality(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Same Int32 conversion as the other numeric setters; quality is stored exactly as
            // checkType returns it, with no range check here.
            checkType(l, 2, out v);
            self.quality = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for base_hp; this and the next three stat getters differ only in the field they read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_hp(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.base_hp);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_hp(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // No bounds are applied to base_hp, so zero or negative values from Lua are stored as
            // given.
            checkType(l, 2, out v);
            self.base_hp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for base_patk.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_patk(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.base_patk);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_patk(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes base_patk after the Int32 conversion of slot 2.
            checkType(l, 2, out v);
            self.base_patk = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for base_pdef.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_pdef(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.base_pdef);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_pdef(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes base_pdef after the Int32 conversion of slot 2.
            checkType(l, 2, out v);
            self.base_pdef = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for base_matk.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_matk(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.base_matk);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_matk(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes base_matk after the Int32 conversion of slot 2.
            checkType(l, 2, out v);
            self.base_matk = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for base_mdef.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_mdef(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.base_mdef);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_mdef(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes base_mdef after the Int32 conversion of slot 2.
            checkType(l, 2, out v);
            self.base_mdef = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for the integer field setup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_setup(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.setup);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_setup(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes setup; like the other setters, it pushes only the flag.
            checkType(l, 2, out v);
            self.setup = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// The five skill getters are separate callbacks, one per field skill_1 through skill_5; Lua
    /// sees them as five independent properties, not a list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_1);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes skill_1 only; the other skill slots are untouched.
            checkType(l, 2, out v);
            self.skill_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for skill_2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_2);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes skill_2 only.
            checkType(l, 2, out v);
            self.skill_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for skill_3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_3(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_3);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_3(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes skill_3 only.
            checkType(l, 2, out v);
            self.skill_3 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for skill_4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_4(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_4);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_4(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes skill_4 only.
            checkType(l, 2, out v);
            self.skill_4 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for skill_5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_5(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_5);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_5(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes skill_5 only.
            checkType(l, 2, out v);
            self.skill_5 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for the integer field experience.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_experience(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.experience);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_experience(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes experience with the value converted from slot 2.
            checkType(l, 2, out v);
            self.experience = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// The sell_money id and num fields come in two numbered pairs, each with its own getter and
    /// setter; nothing here keeps an id and its count in step.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_id_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_money_id_1);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_id_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Setting sell_money_id_1 leaves sell_money_num_1 unchanged; Lua must update both when
            // both change.
            checkType(l, 2, out v);
            self.sell_money_id_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for sell_money_num_1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_num_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_money_num_1);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_num_1(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes sell_money_num_1.
            checkType(l, 2, out v);
            self.sell_money_num_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for sell_money_id_2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_id_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_money_id_2);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_id_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes sell_money_id_2.
            checkType(l, 2, out v);
            self.sell_money_id_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for sell_money_num_2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_num_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_money_num_2);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_num_2(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes sell_money_num_2.
            checkType(l, 2, out v);
            self.sell_money_num_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for sell_item_id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_item_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_item_id);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_item_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes sell_item_id; its count sell_item_num is a separate property.
            checkType(l, 2, out v);
            self.sell_item_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for sell_item_num.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_item_num(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sell_item_num);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_item_num(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes sell_item_num.
            checkType(l, 2, out v);
            self.sell_item_num = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for the integer field attacktype.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_attacktype(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.attacktype);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_attacktype(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes attacktype as a plain Int32.
            checkType(l, 2, out v);
            self.attacktype = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for piece_num.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_piece_num(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.piece_num);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_piece_num(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes piece_num.
            checkType(l, 2, out v);
            self.piece_num = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// icon is the third string field after name and desc, so this getter pushes a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.icon);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.String v;
            // Reads slot 2 as System.String, unlike the integer setters around it.
            checkType(l, 2, out v);
            self.icon = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for chip_id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_chip_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.chip_id);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_chip_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes chip_id.
            checkType(l, 2, out v);
            self.chip_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for modelid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_modelid(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.modelid);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_modelid(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes modelid.
            checkType(l, 2, out v);
            self.modelid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Getter for id; it is registered last among the properties in reg, but registration order has
    /// no effect on lookup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeHero self = (TypeHero)checkSelf(l);
            System.Int32 v;
            // Writes id directly on the object; nothing here checks that it matches Key or any
            // other field.
            checkType(l, 2, out v);
            self.id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Must run once per Lua state before scripts touch TypeHero; until then none of the callbacks
    /// above are reachable from Lua.
    /// </summary>
    static public void reg(IntPtr l) {
        // Opens the type table named "TypeHero"; each addMember call below adds to it, so they
        // must come after this call and before createTypeMetatable.
        getTypeTable(l, "TypeHero");
        // Registers Key under its method name as a callable member rather than a property.
        addMember(l, Key);
        // Each property line pairs a Lua-visible name with its getter and setter; the string must
        // match the name scripts use, and every entry passes true as the final argument.
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "desc", get_desc, set_desc, true);
        addMember(l, "itemid", get_itemid, set_itemid, true);
        addMember(l, "camp", get_camp, set_camp, true);
        addMember(l, "sell", get_sell, set_sell, true);
        addMember(l, "quality", get_quality, set_quality, true);
        addMember(l, "base_hp", get_base_hp, set_base_hp, true);
        addMember(l, "base_patk", get_base_patk, set_base_patk, true);
        addMember(l, "base_pdef", get_base_pdef, set_base_pdef, true);
        addMember(l, "base_matk", get_base_matk, set_base_matk, true);
        addMember(l, "base_mdef", get_base_mdef, set_base_mdef, true);
        addMember(l, "setup", get_setup, set_setup, true);
        addMember(l, "skill_1", get_skill_1, set_skill_1, true);
        addMember(l, "skill_2", get_skill_2, set_skill_2, true);
        addMember(l, "skill_3", get_skill_3, set_skill_3, true);
        addMember(l, "skill_4", get_skill_4, set_skill_4, true);
        addMember(l, "skill_5", get_skill_5, set_skill_5, true);
        addMember(l, "experience", get_experience, set_experience, true);
        addMember(l, "sell_money_id_1", get_sell_money_id_1, set_sell_money_id_1, true);
        addMember(l, "sell_money_num_1", get_sell_money_num_1, set_sell_money_num_1, true);
        addMember(l, "sell_money_id_2", get_sell_money_id_2, set_sell_money_id_2, true);
        addMember(l, "sell_money_num_2", get_sell_money_num_2, set_sell_money_num_2, true);
        addMember(l, "sell_item_id", get_sell_item_id, set_sell_item_id, true);
        addMember(l, "sell_item_num", get_sell_item_num, set_sell_item_num, true);
        addMember(l, "attacktype", get_attacktype, set_attacktype, true);
        addMember(l, "piece_num", get_piece_num, set_piece_num, true);
        addMember(l, "icon", get_icon, set_icon, true);
        addMember(l, "chip_id", get_chip_id, set_chip_id, true);
        addMember(l, "modelid", get_modelid, set_modelid, true);
        addMember(l, "id", get_id, set_id, true);
        // Runs last to finish the type: it ties constructor in as the factory and associates the
        // table with typeof(TypeHero), so members added after this call would not be part of the
        // completed type.
        createTypeMetatable(l, constructor, typeof(TypeHero));
    }
}
