/// <summary>
/// Exposes TypeSummon objects to Lua through SLua. reg builds the "TypeSummon" type table with the
/// Key method, get/set pairs for the four Int32 fields heroid, weight, summontype and id, and a
/// no-argument constructor. Each callback finds its object in the first stack slot and pushes true
/// as a success flag first. Getters return 2 values and setters return 1. Any exception is caught
/// and passed to error.
/// </summary>
public class Lua_TypeSummon : SLua.LuaObject {
  public Lua_TypeSummon() {}
  /// <summary>
  /// Builds a TypeSummon with no arguments and hands it to Lua after the flag, so it returns 2.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      TypeSummon o = new TypeSummon();
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Calls the object's Key method and returns its Int32 after the flag; it reads no argument
  /// beyond the instance.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Key(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      System.Int32 ret = self.Key();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Getter for heroid: it pushes the flag and then the Int32 value.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_heroid(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.heroid);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Example: for obj.heroid = 1001, the value 1001 is at stack index 2 after the instance.
  /// checkType reads it into v, heroid becomes 1001, and only true is pushed, so the return is 1.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_heroid(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // The assigned value is read as an Int32, as it is in every setter of this type.
      SLua.LuaObject.checkType(l, 2, out v);
      self.heroid = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// weight uses the same Int32 getter and setter pattern as heroid.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_weight(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.weight);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_weight(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.weight = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// summontype uses the same pattern; this field is separate from the summontype field on
  /// TypeSummonConfig.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_summontype(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.summontype);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_summontype(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.summontype = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// id getter and setter: the getter returns 2 values and the setter returns 1, like the other
  /// fields.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_id(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.id);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_id(System.IntPtr l) {
    try {
      TypeSummon self = (TypeSummon)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.id = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Opens the "TypeSummon" table first, fills it with addMember, and closes it with
  /// createTypeMetatable, an order the calls depend on.
  /// </summary>
  public static void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "TypeSummon");
      // Key goes in as a method, without a name string or a getter/setter pair.
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
      // The trailing true registers each field on instances, which fits callbacks that all start
      // with checkSelf.
      SLua.LuaObject.addMember(l, "heroid", new LuaInterface.LuaCSFunction(get_heroid), new LuaInterface.LuaCSFunction(set_heroid), true);
      SLua.LuaObject.addMember(l, "weight", new LuaInterface.LuaCSFunction(get_weight), new LuaInterface.LuaCSFunction(set_weight), true);
      SLua.LuaObject.addMember(l, "summontype", new LuaInterface.LuaCSFunction(get_summontype), new LuaInterface.LuaCSFunction(set_summontype), true);
      SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
      // Ties constructor and the metatable to the C# TypeSummon type.
      SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSummon));
  }
}
