/*
 * Exposes the TypeLevelFunctionMgr table manager to Lua through SLua: a constructor, four instance
 * methods that forward to the manager, and a read-only static It property. Each callback pushes
 * true and then the result and returns 2, or returns through error when an exception occurs. reg
 * names TableManager<int, TypeLevelFunction> as the parent type, so members inherited from the
 * manager base resolve through it.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeLevelFunctionMgr : LuaObject
{
    public Lua_TypeLevelFunctionMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeLevelFunctionMgr o = new TypeLevelFunctionMgr();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(IntPtr l)
    {
        try
        {
            TypeLevelFunctionMgr s = (TypeLevelFunctionMgr)checkSelf(l);
            TypeLevelFunction a1;
            // The second argument is converted to a TypeLevelFunction. The key MakeKey returns for
            // it is that object's id field.
            checkType(l, 2, out a1);
            var ret = s.MakeKey(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(IntPtr l)
    {
        try
        {
            // Each instance method takes the manager from slot 1, so Lua must call it on a manager
            // object, for example the one It returns.
            TypeLevelFunctionMgr s = (TypeLevelFunctionMgr)checkSelf(l);
            var ret = s.indexRead();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(IntPtr l)
    {
        try
        {
            TypeLevelFunctionMgr s = (TypeLevelFunctionMgr)checkSelf(l);
            var ret = s.TablePath();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetData(IntPtr l)
    {
        try
        {
            TypeLevelFunctionMgr s = (TypeLevelFunctionMgr)checkSelf(l);
            var ret = s.GetData();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        try
        {
            // It is static, so no receiver is checked. Reading it may trigger the one-time table
            // load inside TypeLevelFunctionMgr.It.
            pushValue(l,true);
			pushValue(l,TypeLevelFunctionMgr.It);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeLevelFunctionMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // A null setter and false make It a read-only static member of the type table.
        addMember(l, "It", get_It, null, false);
        createTypeMetatable(l, constructor, typeof(TypeLevelFunctionMgr), typeof(TableManager<int, TypeLevelFunction>));
    }
}
