/*
 * Exposes TypeArena rows to Lua, with one getter and setter wrapper pair per int column and a Key
 * wrapper, all installed by reg. Each wrapper casts the value in stack slot 1 to TypeArena via
 * checkSelf. Getters answer with a true flag and the column value (count 2), setters take an int
 * from slot 2, write it, and answer with the flag alone (count 1). Any exception is handed to
 * error, so a bad receiver or argument surfaces as a Lua error rather than a crash.
 */
using System;
using SLua;

public class Lua_TypeArena : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The new row starts with every int column at 0, since TypeArena declares them as
            // auto-properties with no initializers.
            TypeArena arena = new TypeArena();
            pushValue(l, true);
            pushValue(l, arena);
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
            TypeArena self = (TypeArena)checkSelf(l);
            // TypeArena.Key returns id, so for a row with id 12 Lua gets 12.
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
    public static int get_victory_money_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // The property is read from the C# object on every call; this getter keeps no copy on
            // the Lua side.
            pushValue(l, self.victory_money_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_victory_money_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            // The int comes from slot 2, so the Lua assignment row.victory_money_id = 5 ends with
            // the property holding 5.
            checkType(l, 2, out value);
            self.victory_money_id = value;
            pushValue(l, true);
            // Setters return 1 because only the success flag was pushed.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_award_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // award_id is handed to Lua as a plain int; no award row is looked up here.
            pushValue(l, self.award_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_award_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // award_id is stored without checking that it names any existing award row.
            self.award_id = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_victory_money_num(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // Pushed as an int, like every column getter in this file.
            pushValue(l, self.victory_money_num);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_victory_money_num(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // The same int read from slot 2 applies to every numeric setter in this file.
            self.victory_money_num = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_fail_money_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // fail_money_id mirrors victory_money_id and is read the same way.
            pushValue(l, self.fail_money_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_fail_money_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // The value is written as given; this wrapper does no lookup of the id.
            self.fail_money_id = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_fail_money_num(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // fail_money_num is read straight from the row on each call.
            pushValue(l, self.fail_money_num);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_fail_money_num(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // No range check happens here, so 0 or a negative amount is stored as is.
            self.fail_money_num = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_daily_award_need_rank(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // The rank threshold is pushed as stored on the row.
            pushValue(l, self.daily_award_need_rank);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_daily_award_need_rank(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // daily_award_need_rank is written as given; 0 or negative values pass through this
            // wrapper unchanged.
            self.daily_award_need_rank = value;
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
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // id is the value Key also returns, so this getter and Key agree.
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
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // Writing id also changes what Key returns: after row.id = 3, row:Key() yields 3.
            self.id = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_rank_min(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // rank_min is pushed as stored on the row.
            pushValue(l, self.rank_min);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_rank_min(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // rank_min takes any int; nothing here orders it against other rows or columns.
            self.rank_min = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_copy_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            pushValue(l, true);
            // copy_id is handed to Lua as a plain int with no lookup.
            pushValue(l, self.copy_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_copy_id(IntPtr l)
    {
        try
        {
            TypeArena self = (TypeArena)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            // The last column setter follows the same pattern: read slot 2, assign, push the flag.
            self.copy_id = value;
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
        // getTypeTable opens the TypeArena table, and every addMember below fills it before
        // createTypeMetatable finishes the type.
        getTypeTable(l, "TypeArena");
        // Key is added as a method called on a row, not as a property.
        addMember(l, new LuaInterface.LuaCSFunction(Key));
        // Each property line pairs the getter and setter defined above under the same column name;
        // true makes it per-instance.
        addMember(l, "victory_money_id", new LuaInterface.LuaCSFunction(get_victory_money_id), new LuaInterface.LuaCSFunction(set_victory_money_id), true);
        addMember(l, "award_id", new LuaInterface.LuaCSFunction(get_award_id), new LuaInterface.LuaCSFunction(set_award_id), true);
        addMember(l, "victory_money_num", new LuaInterface.LuaCSFunction(get_victory_money_num), new LuaInterface.LuaCSFunction(set_victory_money_num), true);
        addMember(l, "fail_money_id", new LuaInterface.LuaCSFunction(get_fail_money_id), new LuaInterface.LuaCSFunction(set_fail_money_id), true);
        addMember(l, "fail_money_num", new LuaInterface.LuaCSFunction(get_fail_money_num), new LuaInterface.LuaCSFunction(set_fail_money_num), true);
        addMember(l, "daily_award_need_rank", new LuaInterface.LuaCSFunction(get_daily_award_need_rank), new LuaInterface.LuaCSFunction(set_daily_award_need_rank), true);
        addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
        addMember(l, "rank_min", new LuaInterface.LuaCSFunction(get_rank_min), new LuaInterface.LuaCSFunction(set_rank_min), true);
        addMember(l, "copy_id", new LuaInterface.LuaCSFunction(get_copy_id), new LuaInterface.LuaCSFunction(set_copy_id), true);
        // Only the constructor and the type are passed, so no base type is named here, unlike the
        // manager bindings.
        createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeArena));
    }
}
