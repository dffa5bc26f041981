/// <summary>
/// Exposes TypeSkillAttributeMgr to Lua through SLua: a constructor, four instance methods that
/// forward to the manager and return its results, and the static It property as read-only. The
/// callbacks use the same convention as the TypeSkillAttribute binding, pushing a true flag
/// followed by any results. reg registers these callbacks and names TableManager&lt;Int32,
/// TypeSkillAttribute&gt; as the parent type, so members bound for that type can also be reached
/// through this one.
/// </summary>
public class Lua_TypeSkillAttributeMgr : SLua.LuaObject
{

    public Lua_TypeSkillAttributeMgr() {
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l)
  {
    try
    {
        TypeSkillAttributeMgr o;
        o=new TypeSkillAttributeMgr();
        SLua.LuaObject.pushValue(l,true);
        SLua.LuaObject.pushValue(l,o);
        return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int MakeKey(System.IntPtr l)
  {
    try
    {
      TypeSkillAttributeMgr self=(TypeSkillAttributeMgr)SLua.LuaObject.checkSelf(l);
      TypeSkillAttribute a1;
      // MakeKey's argument is read from slot 2 with the generic checkType, which requires a
      // TypeSkillAttribute object.
      SLua.LuaObject.checkType<TypeSkillAttribute>(l,2,out a1);
      System.Int32 ret=self.MakeKey(a1);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int indexRead(System.IntPtr l)
  {
    try
    {
      TypeSkillAttributeMgr self=(TypeSkillAttributeMgr)SLua.LuaObject.checkSelf(l);
      // indexRead takes no arguments, and its Int32 result is passed back unchanged.
      System.Int32 ret=self.indexRead();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int TablePath(System.IntPtr l)
  {
    try
    {
      TypeSkillAttributeMgr self=(TypeSkillAttributeMgr)SLua.LuaObject.checkSelf(l);
      // The path string comes from the manager and is returned exactly as given.
      System.String ret=self.TablePath();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int GetItemAt(System.IntPtr l)
  {
    try
    {
      TypeSkillAttributeMgr self=(TypeSkillAttributeMgr)SLua.LuaObject.checkSelf(l);
      System.Int32 a1;
      SLua.LuaObject.checkType(l,2,out a1);
      System.Int32 a2;
      SLua.LuaObject.checkType(l,3,out a2);
      // The two Int32 arguments come from slots 2 and 3 in call order. Whatever GetItemAt returns
      // is pushed as is.
      var ret=self.GetItemAt(a1,a2);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_It(System.IntPtr l)
  {
    try
    {
      // There is no checkSelf here, because It is static, so this getter needs no instance in slot
      // 1.
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,TypeSkillAttributeMgr.It);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  static public void reg(System.IntPtr l)
  {
    SLua.LuaObject.getTypeTable(l,"TypeSkillAttributeMgr");
    SLua.LuaObject.addMember(l,MakeKey);
    SLua.LuaObject.addMember(l,indexRead);
    SLua.LuaObject.addMember(l,TablePath);
    SLua.LuaObject.addMember(l,GetItemAt);
    // A null setter and false register It as a static, read-only property, so there is no callback
    // for assigning it from Lua.
    SLua.LuaObject.addMember(l,"It",get_It,null,false);
    // The extra type argument makes TableManager<Int32, TypeSkillAttribute> the parent, so lookups
    // that fail here fall back to that type's bindings.
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeSkillAttributeMgr),typeof(TableManager<System.Int32, TypeSkillAttribute>));
  }
}
