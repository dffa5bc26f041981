/*
 * Exposes TypeActivityweekAwardMgr to Lua through SLua. Each static wrapper reads its arguments
 * off the Lua stack at l, calls the matching manager member, and pushes a true success flag
 * followed by the result. reg installs the wrappers into the type's Lua table, and must run
 * against a live state before Lua code can reach these members. Any exception inside a wrapper is
 * handed to error instead of escaping into native Lua code.
 */
using System;
using SLua;

public class Lua_TypeActivityweekAwardMgr : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // A manager built from Lua is a separate object from the shared instance that It
            // returns.
            TypeActivityweekAwardMgr mgr = new TypeActivityweekAwardMgr();
            pushValue(l, true);
            pushValue(l, mgr);
            // Two values were pushed, the flag and the object, so the count returned is 2.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int MakeKey(IntPtr l)
    {
        try
        {
            // Stack slot 1 holds the receiver and the award row comes from slot 2, so a Lua call
            // is written mgr:MakeKey(row).
            TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
            TypeActivityweekAward value;
            checkType<TypeActivityweekAward>(l, 2, out value);
            int ret = self.MakeKey(value);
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
    public static int indexRead(IntPtr l)
    {
        try
        {
            TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
            int ret = self.indexRead();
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
    public static int TablePath(IntPtr l)
    {
        try
        {
            TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
            string ret = self.TablePath();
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
    public static int GetItemAt(IntPtr l)
    {
        try
        {
            TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
            int key;
            // The key is read from slot 2 as an int before any filtering runs on the C# side.
            checkType(l, 2, out key);
            TypeActivityweekAward[] ret = self.GetItemAt(key);
            pushValue(l, true);
            // The cast to Array makes the push treat the result as an array; an id with no
            // matching rows yields a zero-length array, not nil.
            pushValue(l, (Array)ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_It(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // No self is read because It is static; the first read of It triggers the table load
            // inside the manager.
            pushValue(l, TypeActivityweekAwardMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeActivityweekAwardMgr");
        addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
        addMember(l, new LuaInterface.LuaCSFunction(indexRead));
        addMember(l, new LuaInterface.LuaCSFunction(TablePath));
        addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
        // Passing null as the setter and false as the instance flag registers It as a read-only
        // static property on the type table.
        addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
        // The base type argument links this metatable to TableManager<int, TypeActivityweekAward>,
        // so members registered for that class stay reachable from Lua.
        createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeActivityweekAwardMgr), typeof(TableManager<int, TypeActivityweekAward>));
    }
}
