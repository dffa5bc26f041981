/*
 * Exposes TypeMainMission objects to Lua scripts through SLua. Each static function is a
 * Lua-callable entry point that takes the Lua state pointer, reads its arguments from the Lua
 * stack, works on one TypeMainMission instance, and pushes results back. Every function pushes
 * true first and then any result, and returns how many values it pushed, so the Lua side receives
 * a success flag before the value. Any exception is caught and passed to error, which reports it
 * to Lua. reg wires the members together: it opens the type table, binds Key and twelve fields as
 * properties, then closes the metatable with constructor.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// Holds no state of its own; every function works only on the Lua stack it is given and the object
/// found on it.
/// </summary>
public class Lua_TypeMainMission : LuaObject
{
    /// <summary>
    /// The attribute marks the method so it can be handed to native Lua as a function pointer;
    /// every entry point in this class carries it for that reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Any arguments passed from Lua are ignored, so each call yields a default-constructed
            // object whose fields Lua then fills through the setters.
            var self = new TypeMainMission();
            pushValue(l, true);
            pushValue(l, self);
            // Two values were pushed, the success flag and the new object, so the count is 2.
            return 2;
        }
        catch (Exception e)
        {
            // The exception is turned into a Lua-side error result, so a failure never propagates
            // out of the callback as a managed exception.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver for method-style calls from Lua; if it holds an object of
            // another type the cast throws and the catch reports it.
            var self = (TypeMainMission)checkSelf(l);
            // The key is passed back to Lua unchanged; whatever Key computes is not altered here.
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
    public static int get_name(IntPtr l)
    {
        try
        {
            // Getters read the current field value, so Lua sees later changes made from C# as well
            // as from the setters.
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.name);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_name(IntPtr l)
    {
        try
        {
            // Every setter follows the same order: resolve self, read the value, assign, then push
            // the flag.
            var self = (TypeMainMission)checkSelf(l);
            string v;
            // Slot 2 holds the assigned value, because for obj.name = v Lua passes the object
            // first and the value second. If slot 2 cannot be read as a string, the exception
            // reaches the catch block before the assignment, so the field keeps its old value.
            checkType(l, 2, out v);
            self.name = v;
            pushValue(l, true);
            // A setter pushes only the success flag, so it returns 1 instead of 2.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isGuide(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isGuide);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isGuide(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            // isGuide is stored as an int rather than a bool, so Lua must assign a number here; a
            // Lua boolean would fail to convert.
            checkType(l, 2, out v);
            self.isGuide = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_describe(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.describe);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_describe(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            string v;
            // The same rule applies as for name: the field changes only after the string has been
            // read successfully.
            checkType(l, 2, out v);
            self.describe = v;
            pushValue(l, true);
            return 1;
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
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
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
            var self = (TypeMainMission)checkSelf(l);
            int v;
            // type, condition, count, award and the other int fields all go through the same
            // integer read, so Lua numbers are converted to int before the assignment.
            checkType(l, 2, out v);
            self.type = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_condition(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.condition);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_condition(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.condition = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_count(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.count);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_count(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.count = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_award(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.award);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_award(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.award = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_front_mission(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.front_mission);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_front_mission(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // front_mission is set exactly like the other int fields; this setter does no lookup
            // or validation against other missions.
            self.front_mission = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_needlevel(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.needlevel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_needlevel(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.needlevel = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_goto_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.goto_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_goto_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.goto_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_mission_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mission_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_mission_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // mission_id is an ordinary writable field here, so a Lua script can change it on a
            // live object.
            self.mission_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_block_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.block_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_block_id(IntPtr l)
    {
        try
        {
            var self = (TypeMainMission)checkSelf(l);
            string v;
            // block_id is read as a string, unlike the other id fields, which are ints.
            checkType(l, 2, out v);
            self.block_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

	/// <summary>
	/// Runs in a fixed order: getTypeTable opens the table named TypeMainMission, the addMember
	/// calls fill it, and createTypeMetatable closes it. Adding a member after that last call would
	/// leave it outside the finished table.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"TypeMainMission");
		// Key is registered under its method name as a callable method, so Lua calls it as
		// obj:Key() rather than reading it as a property.
		addMember(l,Key);
		// Each property pairs a getter with a setter; the trailing true marks it as an instance
		// member, resolved against the object in slot 1.
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"isGuide",get_isGuide,set_isGuide,true);
		addMember(l,"describe",get_describe,set_describe,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"condition",get_condition,set_condition,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"front_mission",get_front_mission,set_front_mission,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"goto_id",get_goto_id,set_goto_id,true);
		addMember(l,"mission_id",get_mission_id,set_mission_id,true);
		addMember(l,"block_id",get_block_id,set_block_id,true);
		// No base type is passed, so the Lua metatable for TypeMainMission inherits no members
		// from another binding.
		createTypeMetatable(l,constructor, typeof(TypeMainMission));
	}
}
