/*
 * Exposes TypeHeroWakeCompose to Lua scripts through SLua: a constructor, the instance method Key,
 * and eleven fields read and written as Lua properties. Every callback follows one stack protocol:
 * push true for success, then any result, and return how many values were pushed. Setters read the
 * new value from stack slot 2 as an Int32, because slot 1 holds the object itself. reg ties the
 * callbacks to member names on the type table and must run once on a Lua state before scripts use
 * the type.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; the state they work on always comes from the Lua stack, either a
/// fresh object or the one found by checkSelf.
/// </summary>
public class Lua_TypeHeroWakeCompose : LuaObject
{
    public Lua_TypeHeroWakeCompose() {
	}
    /// <summary>
    /// The attribute marks the static method as callable from native Lua code, which ahead-of-time
    /// compiled builds require for a delegate passed across to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            // No Lua arguments are read, so extra arguments passed to the constructor are ignored
            // and every object starts with its default field values.
            TypeHeroWakeCompose o;
            o=new TypeHeroWakeCompose();
            // The leading true tells the Lua side the call succeeded; the object follows it, so
            // the count returned is 2.
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            // Any exception, such as one thrown inside the constructor, is turned into a Lua error
            // here instead of crossing into native code, and the value LuaObject.error returns
            // becomes this call's result count.
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // The cast throws InvalidCastException if slot 1 holds another bound type; the catch
            // below turns that into a Lua error.
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 ret=self.Key();
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_1(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_1);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_1(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // For obj.item_1 = 5, slot 1 is obj and slot 2 is 5, so v becomes 5; a value that
            // cannot be read as an Int32 makes checkType fail and the catch reports it.
            checkType(l,2,out v);
            // The write goes straight to the object's field, with no range check, so zero,
            // negative or any other Int32 is stored as given.
            self.item_1=v;
            LuaObject.pushValue(l,true);
            // Setters push only the success flag and return 1, because an assignment gives no
            // value back to Lua.
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_money_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.money_num);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_money_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.money_num=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_1_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_1_num);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_1_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_1_num=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_2(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_2);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_2(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_2=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_2_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_2_num);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_2_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_2_num=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_3(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_3);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_3(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_3=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_3_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_3_num);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_3_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_3_num=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_4(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_4);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_4(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_4=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_item_4_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.item_4_num);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_item_4_num(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.item_4_num=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_money_id(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.money_id);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_money_id(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.money_id=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,self.id);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeHeroWakeCompose self=(TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.id=v;
            LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    /// <summary>
    /// Must be called with a live Lua state; the members added between getTypeTable and
    /// createTypeMetatable make up the type Lua sees, so each new callback has to be added before
    /// the final call.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeHeroWakeCompose");
        // The overload without a name registers Key under the method's own name.
        addMember(l, new LuaCSFunction(Key));
        // Each property gets its getter and setter under the field's name; the trailing true marks
        // it as an instance member, read from an object rather than from the type.
        addMember(l,"item_1",new LuaCSFunction(get_item_1),new LuaCSFunction(set_item_1),true);
        addMember(l,"money_num",new LuaCSFunction(get_money_num),new LuaCSFunction(set_money_num),true);
        addMember(l,"item_1_num",new LuaCSFunction(get_item_1_num),new LuaCSFunction(set_item_1_num),true);
        addMember(l,"item_2",new LuaCSFunction(get_item_2),new LuaCSFunction(set_item_2),true);
        addMember(l,"item_2_num",new LuaCSFunction(get_item_2_num),new LuaCSFunction(set_item_2_num),true);
        addMember(l,"item_3",new LuaCSFunction(get_item_3),new LuaCSFunction(set_item_3),true);
        addMember(l,"item_3_num",new LuaCSFunction(get_item_3_num),new LuaCSFunction(set_item_3_num),true);
        addMember(l,"item_4",new LuaCSFunction(get_item_4),new LuaCSFunction(set_item_4),true);
        addMember(l,"item_4_num",new LuaCSFunction(get_item_4_num),new LuaCSFunction(set_item_4_num),true);
        addMember(l,"money_id",new LuaCSFunction(get_money_id),new LuaCSFunction(set_money_id),true);
        addMember(l,"id",new LuaCSFunction(get_id),new LuaCSFunction(set_id),true);
        // Finishes the type table and hooks up constructor, so calling the type from Lua creates a
        // new TypeHeroWakeCompose.
        createTypeMetatable(l,new LuaCSFunction(constructor), typeof(TypeHeroWakeCompose));
    }
}
