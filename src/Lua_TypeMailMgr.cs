/*
 * Exposes TypeMailMgr to Lua through SLua: a constructor, MakeKey, indexRead, TablePath, GetItemAt
 * and a read-only static It. Each method callback takes the receiver from slot 1, forwards to the
 * manager, pushes true and the result, and returns 2. Failures go through error. The type is
 * registered with TableManager<int, TypeMail> as its parent, so inherited manager members resolve
 * there.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeMailMgr : LuaObject
{
    public Lua_TypeMailMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeMailMgr o = new TypeMailMgr();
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
            TypeMailMgr s = (TypeMailMgr)checkSelf(l);
            TypeMail a1;
            checkType(l, 2, out a1);
            // The returned key is the mail's type field.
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
            TypeMailMgr s = (TypeMailMgr)checkSelf(l);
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
            TypeMailMgr s = (TypeMailMgr)checkSelf(l);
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
    public static int GetItemAt(IntPtr l)
    {
        try
        {
            TypeMailMgr s = (TypeMailMgr)checkSelf(l);
            System.Int32 a1;
            // GetItemAt receives the int read from argument 2 unchanged.
            checkType(l, 2, out a1);
            var ret = s.GetItemAt(a1);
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
            // No receiver is needed because It is static, and the first read may load the table.
            pushValue(l,true);
			pushValue(l,TypeMailMgr.It);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeMailMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        // A null setter and false make It read-only and static from Lua.
        addMember(l, "It", get_It, null, false);
        createTypeMetatable(l, constructor, typeof(TypeMailMgr), typeof(TableManager<int, TypeMail>));
    }
}
