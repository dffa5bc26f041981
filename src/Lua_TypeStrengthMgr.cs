/// <summary>
/// Exposes TypeStrengthMgr to Lua through SLua under the name "TypeStrengthMgr", with
/// TableManager&lt;Int32, TypeStrength&gt; given as its parent type. The instance methods MakeKey,
/// indexRead, TablePath and GetItemAt each forward to the C# method of the same name and return
/// true followed by its result. The static It is readable but has no setter. Exceptions are caught
/// and passed to error.
/// </summary>
public class Lua_TypeStrengthMgr : SLua.LuaObject {
  public Lua_TypeStrengthMgr() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      TypeStrengthMgr o = new TypeStrengthMgr();
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// MakeKey expects a TypeStrength after the instance, read from stack index 2 with the generic
  /// checkType; its Int32 result follows the success flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int MakeKey(System.IntPtr l) {
    try {
      TypeStrengthMgr self = (TypeStrengthMgr)SLua.LuaObject.checkSelf(l);
      TypeStrength a1;
      SLua.LuaObject.checkType<TypeStrength>(l, 2, out a1);
      System.Int32 ret = self.MakeKey(a1);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int indexRead(System.IntPtr l) {
    try {
      TypeStrengthMgr self = (TypeStrengthMgr)SLua.LuaObject.checkSelf(l);
      System.Int32 ret = self.indexRead();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int TablePath(System.IntPtr l) {
    try {
      TypeStrengthMgr self = (TypeStrengthMgr)SLua.LuaObject.checkSelf(l);
      System.String ret = self.TablePath();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// GetItemAt reads an Int32 from stack index 2 and pushes, after the flag, whatever TypeStrength
  /// the manager returns for it.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int GetItemAt(System.IntPtr l) {
    try {
      TypeStrengthMgr self = (TypeStrengthMgr)SLua.LuaObject.checkSelf(l);
      System.Int32 a1;
      SLua.LuaObject.checkType(l, 2, out a1);
      TypeStrength ret = self.GetItemAt(a1);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Reads the static TypeStrengthMgr.It, so unlike the other callbacks it calls no checkSelf and
  /// needs no instance on the stack.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_It(System.IntPtr l) {
    try {
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,TypeStrengthMgr.It);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  public static void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "TypeStrengthMgr");
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
      // It gets a getter and a null setter, so Lua has no assignment callback for it; false
      // registers it as a static member, matching a getter that uses no instance.
      SLua.LuaObject.addMember(l,"It",new LuaInterface.LuaCSFunction(get_It),null,false);
      // The extra typeof argument names TableManager<Int32, TypeStrength> as the parent type when
      // this metatable is built.
      SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeStrengthMgr), typeof(TableManager<System.Int32, TypeStrength>));
  }
}
