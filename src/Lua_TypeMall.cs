/*
 * Exposes TypeMall objects to Lua through SLua, with a default constructor, the Key method, and
 * seven int fields as read-write properties. Every wrapper reads the object from stack slot 1 and,
 * for setters, the value from slot 2. It then pushes a true success flag, plus the value for
 * getters, and returns how many values it pushed. Exceptions are caught and reported through
 * error. reg opens the TypeMall type table, registers the members, and closes the metatable with
 * constructor.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_TypeMall : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Lua arguments are ignored, so each call creates a TypeMall with default field
            // values, which scripts then fill through the setters.
            var self = new TypeMall();
            pushValue(l, true);
            pushValue(l, self);
            // Two values are pushed, true and the object, matching the return of 2.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            // The cast throws if slot 1 holds another type, and the catch below reports it to Lua.
            var self = (TypeMall)checkSelf(l);
            var ret = self.Key();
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
    public static int get_type(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            // Getters return the field's current value, so changes made from C# or from Lua
            // setters are visible at once.
            pushValue(l, self.type);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_type(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            // The value comes from slot 2. If it cannot be read as an int, the exception is raised
            // before the assignment, so type keeps its previous value.
            checkType(l, 2, out v);
            self.type = v;
            pushValue(l, true);
            // Setters push only the success flag, hence 1.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_limit(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.limit);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_limit(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // limit is assigned as given, with no range check in this wrapper, so negative values
            // pass through to the object.
            self.limit = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_itemid(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.itemid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_itemid(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.itemid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_func_id(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.func_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_func_id(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.func_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_itemnum(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.itemnum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_itemnum(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // itemnum is stored exactly as read, so any range rule has to be enforced elsewhere.
            self.itemnum = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_value(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.value);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_value(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.value = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_id(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(IntPtr l)
    {
        try
        {
            var self = (TypeMall)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // id is writable from Lua like any other field, so a script can change an object's id
            // after creation.
            self.id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

	/// <summary>
	/// Order matters: getTypeTable opens the TypeMall table, each addMember adds to it, and
	/// createTypeMetatable completes it. Key becomes a method, and each true flag registers a
	/// property as an instance member.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"TypeMall");
		addMember(l,Key);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"func_id",get_func_id,set_func_id,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"id",get_id,set_id,true);
		// No base type is given, so TypeMall's Lua metatable inherits nothing from another
		// binding.
		createTypeMetatable(l,constructor, typeof(TypeMall));
	}
}
