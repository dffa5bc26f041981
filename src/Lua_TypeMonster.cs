/*
 * Exposes TypeMonster to Lua through SLua: each static function here is a native callback that
 * reads its arguments from the Lua stack at l, works on one TypeMonster instance, and pushes its
 * results back. Every callback pushes true first as a success flag and returns how many values it
 * pushed. Any exception is caught and handed to error(l, e) instead of escaping into the native
 * caller. reg opens the "TypeMonster" type table, attaches Key plus a getter/setter pair per
 * field, and builds the metatable with constructor as the creation hook. No state is kept here;
 * each call works on the instance Lua passes in.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Holds no state of its own: the instance constructor is empty, and all behavior lives in the
/// static callbacks that reg hands to Lua.
/// </summary>
public class Lua_TypeMonster : LuaObject {
    public Lua_TypeMonster() {
    }
    /// <summary>
    /// Creates a fresh TypeMonster for Lua with its parameterless constructor; reg passes this
    /// function to createTypeMetatable as the type's constructor. The MonoPInvokeCallback attribute
    /// is there because the method is handed to native code as a LuaCSFunction, which ahead-of-time
    /// Mono builds allow only for static methods marked this way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeMonster o = new TypeMonster();
            // The flag goes on the stack before the object, so Lua receives true and then the
            // instance, and the count of 2 returned below must match these two pushes.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            // If TypeMonster's constructor throws, no object reaches Lua; the count that error(l,
            // e) returns is passed back instead.
            return error(l, e);
        }
    }
    /// <summary>
    /// Calls TypeMonster.Key on the instance Lua passed and returns its Int32 result after the
    /// success flag. For example, a Key result of 7 reaches Lua as true, 7 with a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // checkSelf reads the receiver from the stack. The explicit cast throws
            // InvalidCastException if that object is not a TypeMonster, and the catch below turns
            // that into an error result instead of letting it cross the native boundary.
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 ret = self.Key();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter bound to the Lua member "name" in reg; it reads the string field directly and pushes
    /// it after true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.name);
            // Two values were pushed, flag then field, so the count is 2. If either push changes
            // without this number, Lua reads the wrong stack slots.
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for "name": the new value is the second stack argument, after the instance that
    /// checkSelf reads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.String v;
            // checkType fills v from stack slot 2 as a String. Any exception it raises skips the
            // assignment below, so the field keeps its old value.
            checkType(l, 2, out v);
            self.name = v;
            pushValue(l, true);
            // Only the flag was pushed, so the count is 1; setters give Lua nothing beyond the
            // success flag.
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// skill_5 is an Int32 field. Its getter follows the same true-then-value layout, so a stored
    /// 12 comes back as true, 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_5(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_5);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// A Lua assignment of 3 to skill_5 lands here: checkType reads 3 from slot 2 as Int32, the
    /// field becomes 3, and only true is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_5(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// Getter for level, pushing the current Int32 value after the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.level);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for level. Unlike name, the slot-2 value must convert to System.Int32 through
    /// checkType before it is stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.level = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads TypeMonster.type, an Int32 field registered under the Lua name "type".
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_type(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.type);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Stores an Int32 into type. The write happens only after checkSelf and checkType both
    /// succeed, so a failed read leaves the field untouched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_type(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.type = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for the Int32 field quality; the flag-then-value layout matches the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quality(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.quality);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for quality; the slot-2 argument is read as Int32 and assigned as is, with no range
    /// check here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quality(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// Getter for attacktype, another Int32 field exposed unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_attacktype(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.attacktype);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for attacktype; a failed conversion of slot 2 goes to error(l, e) and the field is
    /// not written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_attacktype(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// icon is one of three string fields, along with name and desc; it is pushed as a string after
    /// the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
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
            TypeMonster self = (TypeMonster)checkSelf(l);
            // The out variable is System.String here, so checkType converts slot 2 to a string
            // rather than an Int32.
            System.String v;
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
    /// Getter for the Int32 field modelid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_modelid(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.modelid);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for modelid; it follows the same read-slot-2, assign, push-true order as the other
    /// Int32 setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_modelid(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// Getter for desc, the third string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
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
            TypeMonster self = (TypeMonster)checkSelf(l);
            // As with name and icon, v is declared as System.String, so slot 2 must be readable as
            // a string for desc to change.
            System.String v;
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
    /// p1 through p11 are eleven Int32 fields with identical get/set pairs. Only the field each
    /// pair touches differs, so a change to one pattern usually belongs in all of them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p1(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p1);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for p1. Assigning 40 from Lua stores 40 and returns only the success flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p1(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for p2, same layout as p1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p2(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p2);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for p2, reading its Int32 from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p2(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p2 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p3(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p3);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p3(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p3 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p4(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p4);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p4(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p4 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for p5; like every getter here, it returns a count of 2 on success.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p5(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p5);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p5(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p5 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for p6.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p6(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p6);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for p6; each setter here pushes exactly one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p6(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p6 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p7(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p7);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p7(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p7 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p8(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p8);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p8(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p8 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p9(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p9);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p9(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p9 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for p10. Note that p10 and p11 are registered after p9 in reg; order there does not
    /// affect which field each callback reads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p10(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p10);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p10(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p10 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for p11, the last of the numbered p fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_p11(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.p11);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for p11; after this, the skill fields follow.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_p11(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.p11 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// skill_1 to skill_4 share the Int32 get/set layout of skill_5 above, even though reg lists
    /// skill_5 separately and earlier.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_1(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_1);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for skill_1; a value of 101 passed from Lua is stored as 101 after conversion from
    /// slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_1(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.skill_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skill_2(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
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
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
            TypeMonster self = (TypeMonster)checkSelf(l);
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
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skill_4);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for skill_4, the last of the skill setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_skill_4(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// Getter for id, an Int32 field like the others; nothing here checks its value for uniqueness.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for id; Lua can overwrite it freely, because the callback only converts slot 2 and
    /// assigns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeMonster self = (TypeMonster)checkSelf(l);
            System.Int32 v;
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
    /// Registers the type with a Lua state. It must run before Lua code can use TypeMonster, and
    /// every member it adds goes into the table opened by getTypeTable.
    /// </summary>
    static public void reg(IntPtr l) {
        // Opens the type table under the name "TypeMonster"; the addMember calls below attach to
        // it, so this call must come first.
        getTypeTable(l, "TypeMonster");
        // Key is registered as a method without an explicit name string, unlike the fields below,
        // which each pair a name with a getter and setter.
        addMember(l, Key);
        // Each field registration binds a Lua name to its getter and setter and passes true. The
        // names here are what Lua scripts use, and a field left out of this list cannot be reached
        // from Lua even though its callbacks exist.
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "skill_5", get_skill_5, set_skill_5, true);
        addMember(l, "level", get_level, set_level, true);
        addMember(l, "type", get_type, set_type, true);
        addMember(l, "quality", get_quality, set_quality, true);
        addMember(l, "attacktype", get_attacktype, set_attacktype, true);
        addMember(l, "icon", get_icon, set_icon, true);
        addMember(l, "modelid", get_modelid, set_modelid, true);
        addMember(l, "desc", get_desc, set_desc, true);
        // The eleven numbered fields are registered in order from p1 to p11, each with the
        // matching getter and setter above.
        addMember(l, "p1", get_p1, set_p1, true);
        addMember(l, "p2", get_p2, set_p2, true);
        addMember(l, "p3", get_p3, set_p3, true);
        addMember(l, "p4", get_p4, set_p4, true);
        addMember(l, "p5", get_p5, set_p5, true);
        addMember(l, "p6", get_p6, set_p6, true);
        addMember(l, "p7", get_p7, set_p7, true);
        addMember(l, "p8", get_p8, set_p8, true);
        addMember(l, "p9", get_p9, set_p9, true);
        addMember(l, "p10", get_p10, set_p10, true);
        addMember(l, "p11", get_p11, set_p11, true);
        addMember(l, "skill_1", get_skill_1, set_skill_1, true);
        addMember(l, "skill_2", get_skill_2, set_skill_2, true);
        addMember(l, "skill_3", get_skill_3, set_skill_3, true);
        addMember(l, "skill_4", get_skill_4, set_skill_4, true);
        // id is the last field registered; any new field would need its own getter, setter and
        // addMember line before the metatable call.
        addMember(l, "id", get_id, set_id, true);
        // Runs after all addMember calls and ties the table to typeof(TypeMonster) and to
        // constructor, so the members added above are present when the metatable is built.
        createTypeMetatable(l, constructor, typeof(TypeMonster));
    }
}
