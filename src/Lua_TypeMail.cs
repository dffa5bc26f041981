/*
 * Binds TypeMail to Lua through SLua: a constructor, Key, and getter/setter pairs for desc, icon,
 * txt and type. Getters return 2 values, the true flag and the field. Setters read the new value
 * from argument slot 2 and return 1, just the flag. Any exception goes to error. reg has to run on
 * a Lua state before scripts can create or index TypeMail objects.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeMail : LuaObject
{
    public Lua_TypeMail()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Lua arguments to the constructor are not read. The new object starts with null
            // strings and type 0.
            TypeMail o = new TypeMail();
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
    public static int Key(IntPtr l)
    {
        try
        {
            // The receiver comes from slot 1; a value of another type makes the cast throw, and
            // error reports it.
            TypeMail s = (TypeMail)checkSelf(l);
            // Key returns the type field, not an id, so a mail's key in its manager is its type.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_desc(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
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
            TypeMail self=(TypeMail)checkSelf(l);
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
    static public int get_icon(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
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
            TypeMail self=(TypeMail)checkSelf(l);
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
    static public int get_txt(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.txt);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_txt(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
            string v;
            checkType(l,2,out v);
            // txt is assigned only after the argument has been read into v.
            self.txt=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_type(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.type);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 2;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_type(IntPtr l)
    {
        try
        {
            TypeMail self=(TypeMail)checkSelf(l);
            int v;
            // type is the only int field here; the other three setters read strings.
            checkType(l,2,out v);
            self.type=v;
            pushValue(l,true);
        }
        catch(Exception e)
        {
            return error(l,e);
        }
        return 1;
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"TypeMail");
        // Registered by delegate alone, so the Lua name is the method name Key.
        addMember(l, Key);
        addMember(l,"desc",get_desc,set_desc,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"txt",get_txt,set_txt,true);
        // The trailing true marks each property as an instance member.
        addMember(l,"type",get_type,set_type,true);
        // Unlike the manager bindings, no parent type is passed here.
        createTypeMetatable(l,constructor, typeof(TypeMail));
    }
}
