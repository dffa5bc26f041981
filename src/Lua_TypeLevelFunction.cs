/*
 * Exposes TypeLevelFunction to Lua scripts through SLua: a constructor, the Key method, and a
 * getter/setter pair for each of its eight public fields. Every callback follows one protocol. It
 * pushes true as a success flag, then any result, and returns the number of values it pushed. Any
 * exception is handed to error instead. reg must run against a Lua state before scripts can use
 * the type. It builds the type table, attaches these callbacks under their Lua names, and installs
 * the metatable whose call creates new instances.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeLevelFunction : LuaObject
{
    public Lua_TypeLevelFunction()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Arguments passed to the Lua constructor call are not read. Every call yields a fresh
            // object whose int fields are 0 and string fields null until set.
            TypeLevelFunction o = new TypeLevelFunction();
            pushValue(l, true);
            pushValue(l, o);
            // Two values reach Lua: the success flag and the new object.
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
            // checkSelf takes the receiver from the first stack slot. If that value is not a
            // TypeLevelFunction, the cast throws and the catch reports it through error.
            TypeLevelFunction s = (TypeLevelFunction)checkSelf(l);
            // Key returns the id field, so Lua sees the same value the manager uses as this row's
            // table key.
            var ret = s.Key();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getters push the flag and the field inside the try and return 2 only after both pushes
    /// succeed. A failure returns through error instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.level);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    /// <summary>
    /// Setters read the new value from stack slot 2, since slot 1 holds the object. They return 1
    /// because only the flag is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            int v;
            checkType(l,2,out v);
            // The field is written only after the argument has been read into v, so a failing read
            // leaves level as it was.
            self.level=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Open(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.Open);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Open(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            int v;
            // Open is an int, not a bool, so Lua must pass a number here.
            checkType(l,2,out v);
            self.Open=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.name);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            string v;
            // name, icon and desc are the string fields, so this read converts the argument to a
            // string rather than an int.
            checkType(l,2,out v);
            self.name=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.icon);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.icon=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_functions(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.functions);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_functions(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            int v;
            // functions and gotos are int fields and are read from Lua as numbers, the same way as
            // level and id.
            checkType(l,2,out v);
            self.functions=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gotos(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.gotos);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gotos(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.gotos=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.desc);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_desc(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.desc=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.id);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.id=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    /// <summary>
    /// Must be called with a live Lua state before scripts touch TypeLevelFunction. The steps run
    /// in order: open the type table, add the members, then finish it with createTypeMetatable.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"TypeLevelFunction");
        // Key is added by delegate alone, so its Lua name comes from the method name.
        addMember(l, Key);
        // The trailing true registers each property as an instance member, read and written
        // through an object rather than the type table.
        addMember(l,"level",get_level,set_level,true);
        addMember(l,"Open",get_Open,set_Open,true);
        addMember(l,"name",get_name,set_name,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"functions",get_functions,set_functions,true);
        addMember(l,"gotos",get_gotos,set_gotos,true);
        addMember(l,"desc",get_desc,set_desc,true);
        addMember(l,"id",get_id,set_id,true);
        // constructor becomes the function Lua runs when the TypeLevelFunction type is called.
        createTypeMetatable(l,constructor, typeof(TypeLevelFunction));
    }
}
