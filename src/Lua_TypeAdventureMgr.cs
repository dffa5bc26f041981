/*
 * Makes TypeAdventureMgr callable from Lua. Wrappers pull the manager from stack slot 1, call
 * through, and push a true flag plus the result, with exceptions turned into Lua errors by error.
 * reg builds the type table, exposing It as a read-only static and naming TableManager<int,
 * TypeAdventure> as the base type.
 */
using System;
using SLua;

public class Lua_TypeAdventureMgr : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // A manager made from Lua is its own object; the shared one is reached through It.
            TypeAdventureMgr mgr = new TypeAdventureMgr();
            pushValue(l, true);
            pushValue(l, mgr);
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
            TypeAdventureMgr self = (TypeAdventureMgr)checkSelf(l);
            TypeAdventure value;
            // The generic checkType reads a TypeAdventure object from slot 2; MakeKey then returns
            // that row's id.
            checkType<TypeAdventure>(l, 2, out value);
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
            TypeAdventureMgr self = (TypeAdventureMgr)checkSelf(l);
            // indexRead always yields 0 on the C# side, so Lua receives 0.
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
            TypeAdventureMgr self = (TypeAdventureMgr)checkSelf(l);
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
    public static int GetData(IntPtr l)
    {
        try
        {
            TypeAdventureMgr self = (TypeAdventureMgr)checkSelf(l);
            // GetData fills a fresh array on each call, so Lua gets a snapshot of the row set,
            // though its elements are the same row objects the manager holds.
            TypeAdventure[] ret = self.GetData();
            pushValue(l, true);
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
            // The first read of It loads the table through TableReader; later reads return the
            // stored instance.
            pushValue(l, TypeAdventureMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeAdventureMgr");
        addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
        addMember(l, new LuaInterface.LuaCSFunction(indexRead));
        addMember(l, new LuaInterface.LuaCSFunction(TablePath));
        addMember(l, new LuaInterface.LuaCSFunction(GetData));
        // A null setter plus false: It is static and read-only from Lua.
        addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
        createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeAdventureMgr), typeof(TableManager<int, TypeAdventure>));
    }
}
