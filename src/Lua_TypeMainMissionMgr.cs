/*
 * Exposes TypeMainMissionMgr to Lua through SLua, binding its instance methods, a read-only static
 * It property, and a constructor. Each wrapper pushes a true flag followed by the result. The
 * metatable is built with TableManager<int, TypeMainMission> as its base type, so Lua lookups can
 * also reach members registered for that base.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_TypeMainMissionMgr : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            var self = new TypeMainMissionMgr();
            pushValue(l, true);
            pushValue(l, self);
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
            var self = (TypeMainMissionMgr)checkSelf(l);
            TypeMainMission a1;
            // The argument must be a TypeMainMission already passed in from Lua; slot 1 holds the
            // manager itself.
            checkType(l, 2, out a1);
            var ret = self.MakeKey(a1);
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
            // indexRead, TablePath and GetData take no arguments and push their return value
            // unchanged.
            var self = (TypeMainMissionMgr)checkSelf(l);
            var ret = self.indexRead();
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
            var self = (TypeMainMissionMgr)checkSelf(l);
            var ret = self.TablePath();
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
            var self = (TypeMainMissionMgr)checkSelf(l);
            var ret = self.GetData();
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
            var self = (TypeMainMissionMgr)checkSelf(l);
            System.Int32 a1;
            // The index is read as a 32-bit integer from slot 2 before GetItemAt is called.
            checkType(l, 2, out a1);
            var ret = self.GetItemAt(a1);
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
	public static int get_It(IntPtr l) {
		try {
			pushValue(l,true);
 			pushValue(l,TypeMainMissionMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}


	public static void reg(IntPtr l) {
		getTypeTable(l,"TypeMainMissionMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		addMember(l,GetItemAt);
		// A null setter makes It read-only from Lua, and false registers it as a static member
		// rather than an instance one.
		addMember(l,"It",get_It,null,false);
		// The last argument names the base binding, which links this metatable to the
		// TableManager<int, TypeMainMission> type.
		createTypeMetatable(l,constructor, typeof(TypeMainMissionMgr),typeof(TableManager<System.Int32,TypeMainMission>));
	}
}
