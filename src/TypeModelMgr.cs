/*
 * Exposes the TypeModel record and its table manager TypeModelMgr to Lua scripts through SLua
 * bindings, and defines that manager. Each reg method fills a named type table with callbacks and
 * then builds its metatable, so it must run against a Lua state before scripts use these types.
 * Every callback follows one stack protocol: it reads self from stack slot 1 and any argument from
 * slot 2, pushes true, pushes a result if there is one, and returns the pushed count, or turns any
 * exception into a Lua error. Lookups from Lua go through the lazily loaded singleton It, which
 * delegates to the inherited TableManager storage.
 */
using System;
using System.Linq;

/// <summary>
/// Static callbacks that let Lua read and write each TypeModel field and call Key on an instance;
/// the class holds no state of its own.
/// </summary>
public class Lua_TypeModel : SLua.LuaObject
{
    /// <summary>
    /// Order matters: getTypeTable opens the table that the addMember calls fill, and
    /// createTypeMetatable comes last so it finalizes every member added above.
    /// </summary>
    static public void reg(IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "TypeModel");
        // Registered without a name, so it is exposed under the method's own name, Key.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
        // Each property gets both a getter and a setter; the trailing true marks it as an instance
        // member, so Lua reaches it through an object, not the type.
        SLua.LuaObject.addMember(l, "height", get_height, set_height, true);
        SLua.LuaObject.addMember(l, "buff_eff", get_buff_eff, set_buff_eff, true);
        SLua.LuaObject.addMember(l, "width", get_width, set_width, true);
        SLua.LuaObject.addMember(l, "model_path", get_model_path, set_model_path, true);
        SLua.LuaObject.addMember(l, "textures", get_textures, set_textures, true);
        SLua.LuaObject.addMember(l, "die_type", get_die_type, set_die_type, true);
        SLua.LuaObject.addMember(l, "die_eff", get_die_eff, set_die_eff, true);
        SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
        // Binds constructor so that calling TypeModel from Lua builds a new instance.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeModel));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            TypeModel o;
            o = new TypeModel();
            // The leading true is the success flag Lua callers see before the actual value; the
            // error path skips it.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            // Returns 2 because two values were pushed: the flag and the new object.
            return 2;
        }
        catch (Exception e)
        {
            // Any exception, including a failed cast or type check, becomes a Lua error instead of
            // crossing back into native code.
            return SLua.LuaObject.error(l, e);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            // checkSelf reads slot 1; if it holds something other than a TypeModel, the cast
            // throws and the catch reports it.
            TypeModel self=(TypeModel)SLua.LuaObject.checkSelf(l);
            // The result comes from TypeModel.Key, the same method TypeModelMgr.MakeKey relies on.
            var ret = self.Key();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_height(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.height);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_height(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            float v;
            // Reads the new value from slot 2 as a float; a non-numeric argument throws into the
            // catch, leaving height unchanged.
            SLua.LuaObject.checkType(l, 2, out v);
            self.height = v;
            SLua.LuaObject.pushValue(l, true);
            // Only the flag is pushed, so the setter returns 1.
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_buff_eff(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.buff_eff);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_buff_eff(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            int v;
            // buff_eff is an int, so the value is read as an integer here, unlike height and
            // width, which are floats.
            SLua.LuaObject.checkType(l, 2, out v);
            self.buff_eff = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_width(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.width);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_width(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.width = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_model_path(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.model_path);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_model_path(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            string v;
            // model_path is a string; GetItemAtPath matches against this field, so changing it
            // changes which lookups return this instance.
            SLua.LuaObject.checkType(l, 2, out v);
            self.model_path = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_textures(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // textures is pushed as a single string, not a list.
            SLua.LuaObject.pushValue(l, self.textures);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_textures(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.textures = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_die_type(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.die_type);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_die_type(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            // die_type is stored as a plain int with no range check in this setter.
            self.die_type = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_die_eff(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.die_eff);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_die_eff(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.die_eff = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            TypeModel self = (TypeModel)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            // Only the field changes; the setter does not touch any TypeModelMgr table, so an
            // entry already stored is not moved to a new key.
            self.id = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }


}

/// <summary>
/// Static callbacks exposing the TypeModelMgr table to Lua: key building, the table's path and read
/// setting, lookup by key, lookup by model path, and the shared instance.
/// </summary>
public class Lua_TypeModelMgr : SLua.LuaObject
{
    static public void reg(IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l,"TypeModelMgr");
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAtPath));
        // The null setter and the false flag make It a read-only static member of the type table.
        SLua.LuaObject.addMember(l, "It", get_It, null, false);
        // Passing TableManager<int,TypeModel> as the parent type lets Lua reach members bound for
        // the base type through this metatable too.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeModelMgr),typeof(TableManager<int,TypeModel>));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            TypeModelMgr o;
            o = new TypeModelMgr();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int MakeKey(IntPtr l)
    {
        try
        {
            TypeModelMgr self=(TypeModelMgr)SLua.LuaObject.checkSelf(l);
            TypeModel a1;
            // The argument in slot 2 must convert to a TypeModel; otherwise checkType throws and
            // the catch reports the error.
            SLua.LuaObject.checkType<TypeModel>(l,2,out a1);
            var ret = self.MakeKey(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int indexRead(IntPtr l)
    {
        try
        {
            TypeModelMgr self=(TypeModelMgr)SLua.LuaObject.checkSelf(l);
            // Passes the constant from TypeModelMgr.indexRead through unchanged.
            var ret=self.indexRead();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch(Exception e) 
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int TablePath(IntPtr l)
    {
        try
        {
            TypeModelMgr self=(TypeModelMgr)SLua.LuaObject.checkSelf(l);
            var ret=self.TablePath();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch(Exception e) 
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetItemAt(IntPtr l)
    {
        try
        {
            TypeModelMgr self=(TypeModelMgr)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            // The key in slot 2 is read as an Int32 and passed to GetItemAt, which defers to the
            // inherited GetItem.
            SLua.LuaObject.checkType(l,2,out a1);
            // Whatever GetItem returns for a missing key is pushed to Lua as is.
            TypeModel ret=self.GetItemAt(a1);
            SLua.LuaObject.pushValue(l,true);
            SLua.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) 
        {
            return SLua.LuaObject.error(l, e);
        }
    }


    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetItemAtPath(IntPtr l)
    {
        try
        {
            TypeModelMgr self=(TypeModelMgr)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            // The array is pushed whole; with no match it is empty, not null.
            TypeModel[] ret=self.GetItemAtPath(a1);
            SLua.LuaObject.pushValue(l,true);
            SLua.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) 
        {
            return SLua.LuaObject.error(l, e);
        }
    }


    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        // It is static, so there is no checkSelf: the getter works when called on the type itself.
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // Reading It here may trigger the first table load.
            SLua.LuaObject.pushValue(l, TypeModelMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
}

/// <summary>
/// Table of TypeModel records keyed by int, with storage and lookup inherited from TableManager and
/// one shared instance.
/// </summary>
public class TypeModelMgr : TableManager<int, TypeModel>
{
    /// <summary>
    /// Loads the table on first access and caches it in the property's backing field; if LoadOne
    /// returns null, the next access tries again.
    /// </summary>
    public static TypeModelMgr It => field ??= TableReader.LoadOne<TypeModelMgr>();
    /// <summary>
    /// The key for a record is whatever TypeModel.Key returns; a null record throws a
    /// NullReferenceException.
    /// </summary>
    public int MakeKey(TypeModel _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    /// <summary>
    /// Relative path naming the TypeModel table file; this class never opens the file itself.
    /// </summary>
    public string TablePath() { return "__AutoGenerate/TypeModel.txt"; }
    /// <summary>
    /// Named wrapper over the inherited GetItem, giving Lua a callable entry point.
    /// </summary>
    public TypeModel GetItemAt(int _key) { return GetItem(_key); }
    /// <summary>
    /// Scans every value in LuaValue.Values, so cost grows with table size; string == compares
    /// ordinally and case-sensitively, a null argument matches only records whose model_path is
    /// null, and the result keeps the order of Values, e.g. records with paths "a", "b", "a" and
    /// argument "a" give an array of the first and third.
    /// </summary>
    public TypeModel[] GetItemAtPath(string model_path) { return LuaValue.Values.Where(v => v.model_path == model_path).ToArray(); }
}
