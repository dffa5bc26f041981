/*
 * Binds TypeAdventure rows to Lua. Every wrapper takes the row from stack slot 1, and reg ties
 * each column name to a getter and setter pair, so Lua reads and writes the fields as properties
 * and also gets a Key method. Getters push a true flag and the value and return 2; setters read
 * the new value from slot 2, assign it, push only the flag and return 1. Exceptions, including a
 * receiver that fails the cast, go to error, so the failure is reported to Lua instead of
 * unwinding through native code.
 */
using System;
using SLua;

public class Lua_TypeAdventure : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Constructing from Lua gives a standalone row that no manager has loaded.
            TypeAdventure adventure = new TypeAdventure();
            pushValue(l, true);
            pushValue(l, adventure);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            // The row computes its own key, and whatever int it returns is pushed unchanged.
            int ret = self.Key();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_name(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.name);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_name(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            string value;
            // The new name sits in slot 2, after the receiver in slot 1, which matches a Lua
            // assignment of the form row.name = value.
            checkType(l, 2, out value);
            self.name = value;
            pushValue(l, true);
            // Only the success flag was pushed, so the setter reports a count of 1 and no value.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_open_level(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.open_level);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_open_level(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            int value;
            // An int is expected here, and the field is written only after checkType has produced
            // it, so a failed read leaves open_level unchanged.
            checkType(l, 2, out value);
            self.open_level = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_desc(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            // The string reference is pushed as the row holds it; nothing here formats or checks
            // it.
            pushValue(l, self.desc);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_desc(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            string value;
            checkType(l, 2, out value);
            // Same slot layout as set_name: receiver in slot 1, new text in slot 2.
            self.desc = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_icon(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.icon);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_icon(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            string value;
            checkType(l, 2, out value);
            // icon is replaced outright by the incoming string.
            self.icon = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_effect(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            // effect is a string column like icon and desc, read straight from the row with no
            // lookup.
            pushValue(l, self.effect);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_effect(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            string value;
            checkType(l, 2, out value);
            // The string from slot 2 replaces effect with no check against other rows.
            self.effect = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_openid(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.openid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_openid(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // openid is stored as given; nothing here checks it against other rows.
            self.openid = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_id(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            pushValue(l, true);
            // The current id is read from the row on every call, so a prior set_id is reflected
            // immediately.
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_id(IntPtr l)
    {
        try
        {
            TypeAdventure self = (TypeAdventure)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // Only the field is written; MakeKey in TypeAdventureMgr reads id, so any key computed
            // before this call still reflects the old value.
            self.id = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // Opens the Lua table named TypeAdventure that the following addMember calls fill;
        // createTypeMetatable comes last and completes the type from what was added.
        getTypeTable(l, "TypeAdventure");
        // Key is registered as a plain method rather than a property, so Lua calls it on a row.
        addMember(l, new LuaInterface.LuaCSFunction(Key));
        // The trailing true marks each property as per-instance, unlike the static It on the
        // managers.
        addMember(l, "name", new LuaInterface.LuaCSFunction(get_name), new LuaInterface.LuaCSFunction(set_name), true);
        addMember(l, "open_level", new LuaInterface.LuaCSFunction(get_open_level), new LuaInterface.LuaCSFunction(set_open_level), true);
        addMember(l, "desc", new LuaInterface.LuaCSFunction(get_desc), new LuaInterface.LuaCSFunction(set_desc), true);
        addMember(l, "icon", new LuaInterface.LuaCSFunction(get_icon), new LuaInterface.LuaCSFunction(set_icon), true);
        addMember(l, "effect", new LuaInterface.LuaCSFunction(get_effect), new LuaInterface.LuaCSFunction(set_effect), true);
        addMember(l, "openid", new LuaInterface.LuaCSFunction(get_openid), new LuaInterface.LuaCSFunction(set_openid), true);
        addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
        // Only the constructor and the type itself are given here; no base type is named, unlike
        // the manager bindings.
        createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeAdventure));
    }
}
