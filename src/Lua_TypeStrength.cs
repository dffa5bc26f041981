/// <summary>
/// Exposes TypeStrength objects to Lua through SLua. reg builds a type table named "TypeStrength"
/// and adds the Key method, get/set pairs for the six String fields pos1 to pos6 and the Int32
/// field quality, and constructor as the Lua-side constructor. Every callback takes the object from
/// the first stack slot, reads any argument from index 2, and pushes true as a success flag before
/// any result. It returns the number of values it pushed, and an exception is caught and handed to
/// error, whose result becomes the return count.
/// </summary>
public class Lua_TypeStrength : SLua.LuaObject {
  public Lua_TypeStrength() {}
  /// <summary>
  /// Runs when Lua calls the type as a constructor and takes no arguments. It pushes true and then
  /// the new TypeStrength, hence the count of 2. The attribute lets Mono's ahead-of-time
  /// compilation expose the static method as a native callback for the Lua runtime.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      TypeStrength o = new TypeStrength();
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Forwards to the instance's own Key method and pushes its Int32 result after the flag; nothing
  /// besides the instance is read from Lua.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Key(System.IntPtr l) {
    try {
      // checkSelf reads the instance from the first stack slot, so Lua must call with colon syntax
      // or pass the object first. If the returned object is not a TypeStrength, the cast throws
      // and the catch turns that into a Lua error through error.
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.Int32 ret = self.Key();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Getter for pos1: it pushes the flag and then the string, so it returns 2.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos1(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos1);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos1(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos1 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// pos6 follows the same getter and setter pattern as pos1; its setter also expects a String at
  /// index 2.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos6(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos6);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos6(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos6 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// pos2 through pos5 repeat that pattern: each getter returns 2 values (flag and string), and
  /// each setter returns 1 (flag only).
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos2(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos2);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos2(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos2 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos3(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos3);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos3(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos3 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos4(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos4);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos4(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos4 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_pos5(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.pos5);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_pos5(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.pos5 = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// quality is the one Int32 field here, and its getter pushes the number after the flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_quality(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,self.quality);
      return 2;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// Example: for the Lua assignment obj.quality = 3, 3 arrives at index 2. checkType fills v with
  /// 3, the field becomes 3, and only true is pushed, so the return is 1.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_quality(System.IntPtr l) {
    try {
      TypeStrength self = (TypeStrength)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.quality = v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    } catch (System.Exception e) { return SLua.LuaObject.error(l, e); }
  }
  /// <summary>
  /// getTypeTable opens the "TypeStrength" table, each addMember writes into it, and
  /// createTypeMetatable finishes the type, so these calls have to run in this order.
  /// </summary>
  public static void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "TypeStrength");
      // This overload gets no name string and no getter/setter pair; it adds Key as a callable
      // method rather than a field.
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
      // Each field entry pairs a getter and a setter under its Lua name. The final true marks it
      // as a member of instances, which is why each callback calls checkSelf.
      SLua.LuaObject.addMember(l, "pos1", new LuaInterface.LuaCSFunction(get_pos1), new LuaInterface.LuaCSFunction(set_pos1), true);
      SLua.LuaObject.addMember(l, "pos6", new LuaInterface.LuaCSFunction(get_pos6), new LuaInterface.LuaCSFunction(set_pos6), true);
      SLua.LuaObject.addMember(l, "pos2", new LuaInterface.LuaCSFunction(get_pos2), new LuaInterface.LuaCSFunction(set_pos2), true);
      SLua.LuaObject.addMember(l, "pos3", new LuaInterface.LuaCSFunction(get_pos3), new LuaInterface.LuaCSFunction(set_pos3), true);
      SLua.LuaObject.addMember(l, "pos4", new LuaInterface.LuaCSFunction(get_pos4), new LuaInterface.LuaCSFunction(set_pos4), true);
      SLua.LuaObject.addMember(l, "pos5", new LuaInterface.LuaCSFunction(get_pos5), new LuaInterface.LuaCSFunction(set_pos5), true);
      SLua.LuaObject.addMember(l, "quality", new LuaInterface.LuaCSFunction(get_quality), new LuaInterface.LuaCSFunction(set_quality), true);
      // constructor is what Lua calls to create a TypeStrength, and typeof(TypeStrength) ties this
      // metatable to that C# type.
      SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeStrength));
  }
}
