/// <summary>
/// Exposes TypeSummonConfig objects to Lua through SLua. reg builds the "TypeSummonConfig" type
/// table with the Key method, get/set pairs for seven Int32 fields (costitemid, money, costitemnum,
/// costmoneyid, costmoneynum, needpoint, summontype), and a no-argument constructor. Every callback
/// takes the object from the first stack slot, reads a setter's value from index 2, and pushes true
/// as a success flag before anything else. Getters return 2 and setters return 1. A thrown
/// exception is caught and turned into a Lua error through error.
/// </summary>
public class Lua_TypeSummonConfig : SLua.LuaObject {
  public Lua_TypeSummonConfig() {}
  /// <summary>
  /// Creates a TypeSummonConfig with no arguments and returns the flag plus the new object, a count
  /// of 2.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      TypeSummonConfig o = new TypeSummonConfig();
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Forwards to the object's Key method and pushes the Int32 it returns after the flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Key(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 ret = self.Key();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Getter for costitemid: it returns the flag and then the stored Int32.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_costitemid(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.costitemid);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Example: for cfg.costitemid = 20, the value 20 sits at stack index 2 behind the instance.
  /// checkType converts it into v, costitemid becomes 20, and only true goes back, so the count is
  /// 1.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_costitemid(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // The setter reads its value as an Int32, as every setter here does.
      SLua.LuaObject.checkType(l, 2, out v);
      self.costitemid = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// money has the same getter shape as costitemid: a flag and then the Int32.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_money(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.money);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// The money setter stores the Int32 from index 2 and returns only the flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_money(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.money = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// costitemnum repeats the pattern; its value and costitemid's are set by separate calls.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_costitemnum(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.costitemnum);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// The costitemnum setter reads index 2 as an Int32 and returns 1 after storing it.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_costitemnum(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.costitemnum = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// costmoneyid getter: it returns 2 values, the flag and the Int32.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_costmoneyid(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.costmoneyid);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_costmoneyid(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.costmoneyid = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// costmoneynum getter and setter follow costmoneyid's pattern, with a separate field.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_costmoneynum(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.costmoneynum);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_costmoneynum(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.costmoneynum = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// needpoint getter: it pushes the flag and then the number.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_needpoint(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.needpoint);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// The needpoint setter converts index 2 to Int32, stores it, and pushes only the flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_needpoint(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.needpoint = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// summontype here is this type's own field, read and written with the same Int32 pattern.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_summontype(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.summontype);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_summontype(System.IntPtr l) {
    try {
      TypeSummonConfig self = (TypeSummonConfig)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.summontype = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// getTypeTable opens the "TypeSummonConfig" table, every addMember below writes into it, and
  /// createTypeMetatable completes the type, so nothing may be added after that last call.
  /// </summary>
  public static void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "TypeSummonConfig");
      // Key is added as a plain method, with no name string and no getter/setter pair.
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
      // Each field entry names the Lua key and its getter and setter; true makes it an instance
      // member, matching the checkSelf in each callback.
      SLua.LuaObject.addMember(l, "costitemid", new LuaInterface.LuaCSFunction(get_costitemid), new LuaInterface.LuaCSFunction(set_costitemid), true);
      SLua.LuaObject.addMember(l, "money", new LuaInterface.LuaCSFunction(get_money), new LuaInterface.LuaCSFunction(set_money), true);
      SLua.LuaObject.addMember(l, "costitemnum", new LuaInterface.LuaCSFunction(get_costitemnum), new LuaInterface.LuaCSFunction(set_costitemnum), true);
      SLua.LuaObject.addMember(l, "costmoneyid", new LuaInterface.LuaCSFunction(get_costmoneyid), new LuaInterface.LuaCSFunction(set_costmoneyid), true);
      SLua.LuaObject.addMember(l, "costmoneynum", new LuaInterface.LuaCSFunction(get_costmoneynum), new LuaInterface.LuaCSFunction(set_costmoneynum), true);
      SLua.LuaObject.addMember(l, "needpoint", new LuaInterface.LuaCSFunction(get_needpoint), new LuaInterface.LuaCSFunction(set_needpoint), true);
      SLua.LuaObject.addMember(l, "summontype", new LuaInterface.LuaCSFunction(get_summontype), new LuaInterface.LuaCSFunction(set_summontype), true);
      // Binds constructor and this metatable to the C# TypeSummonConfig type.
      SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSummonConfig));
  }
}
