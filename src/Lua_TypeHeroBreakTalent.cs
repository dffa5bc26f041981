/*
 * Exposes the TypeHeroBreakTalent class to Lua scripts through SLua. reg builds a type table named
 * "TypeHeroBreakTalent", attaches the Key method and one getter/setter pair per field, then
 * creates the metatable with constructor as the factory. Every callback follows the same stack
 * protocol: the object is fetched from slot 1 with checkSelf, any argument comes from slot 2, true
 * is pushed first to signal success followed by any result, and the return value counts the pushed
 * items. Any exception is caught and passed to error, so none crosses into the native Lua runtime.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Derives from LuaObject to use its static stack helpers (getTypeTable, addMember, checkSelf,
/// checkType, pushValue, error) without qualification, and holds no state of its own.
/// </summary>
public class Lua_TypeHeroBreakTalent : LuaObject {
  /// <summary>
  /// Must run against the Lua state in l before scripts use the type. getTypeTable opens the table
  /// that each addMember call fills, and createTypeMetatable is called last with the constructor
  /// and the CLR type.
  /// </summary>
  static public void reg(IntPtr l) {
    getTypeTable(l,"TypeHeroBreakTalent");
    // Key is added as a callable method rather than a property, and it takes no arguments beyond
    // self.
    addMember(l,Key);
    // Each property entry gives the Lua-visible name, the getter, the setter and true. Every field
    // here passes true, marking it as an instance member, unlike the static It in the manager
    // binding, which passes false.
    addMember(l,"name",get_name,set_name,true);
    addMember(l,"break15",get_break15,set_break15,true);
    addMember(l,"break1",get_break1,set_break1,true);
    addMember(l,"break2",get_break2,set_break2,true);
    addMember(l,"break3",get_break3,set_break3,true);
    addMember(l,"break4",get_break4,set_break4,true);
    addMember(l,"break5",get_break5,set_break5,true);
    addMember(l,"break6",get_break6,set_break6,true);
    addMember(l,"break7",get_break7,set_break7,true);
    addMember(l,"break8",get_break8,set_break8,true);
    addMember(l,"break9",get_break9,set_break9,true);
    addMember(l,"break10",get_break10,set_break10,true);
    addMember(l,"break11",get_break11,set_break11,true);
    addMember(l,"break12",get_break12,set_break12,true);
    addMember(l,"break13",get_break13,set_break13,true);
    addMember(l,"break14",get_break14,set_break14,true);
    addMember(l,"hero_id",get_hero_id,set_hero_id,true);
    // Passing constructor here is what lets Lua create new TypeHeroBreakTalent objects, and typeof
    // ties the metatable to that CLR type.
    createTypeMetatable(l,constructor, typeof(TypeHeroBreakTalent));
  }
  
  /// <summary>
  /// Reads no arguments from the stack and always builds a default instance. It returns 2, for the
  /// success flag plus the new object.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      TypeHeroBreakTalent o;
      o=new TypeHeroBreakTalent();
      pushValue(l,true);
      pushValue(l,o);
      return 2;
    }
    catch(Exception e) {
      // error turns the exception into a Lua-side failure, and its return value is handed straight
      // back as this callback's result count.
      return error(l,e);
    }
  }
  
  /// <summary>
  /// The attribute marks the method as a callback that native Lua code can invoke when the runtime
  /// compiles ahead of time. Every static callback below carries it.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int Key(IntPtr l) {
    try {
      // checkSelf reads slot 1, the receiver of a colon call. The explicit cast throws
      // InvalidCastException if a different type of object sits there, and the catch turns that
      // into a Lua error.
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      // Whatever Key returns is pushed unchanged after the success flag.
      var ret=self.Key();
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  /// <summary>
  /// A getter takes only self and returns 2: the success flag and the current field value.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_name(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.name);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  /// <summary>
  /// Lua calls a setter with self in slot 1 and the new value in slot 2. name is the only field
  /// read as a string, and every other setter in this binding reads an int.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_name(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      string v;
      checkType(l,2,out v);
      // The field is assigned only after checkType has read slot 2, so if that read throws, the
      // old value stays in place.
      self.name=v;
      // A setter pushes only the success flag and returns 1, so no value is echoed back to Lua.
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break15(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break15);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break15(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      // Example: a Lua assignment obj.break15 = 3 arrives here with 3 in slot 2, which checkType
      // copies into v before it is stored.
      checkType(l,2,out v);
      self.break15=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  /// <summary>
  /// The break1 through break14 accessors repeat the break15 getter and setter exactly, differing
  /// only in which int field they read or write.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break1(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break1);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break1(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      // The setters do no range check, so any int from Lua is stored as is, including zero or
      // negative values.
      self.break1=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break2(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break2);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break2(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break2=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break3(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break3);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break3(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break3=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break4(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break4);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break4(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break4=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break5(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break5);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break5(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break5=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break6(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break6);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break6(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break6=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break7(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break7);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break7(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break7=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break8(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break8);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break8(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break8=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break9(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break9);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break9(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break9=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break10(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break10);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break10(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break10=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break11(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break11);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break11(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break11=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break12(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break12);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break12(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break12=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break13(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break13);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break13(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break13=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_break14(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.break14);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_break14(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      checkType(l,2,out v);
      self.break14=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  /// <summary>
  /// Reading obj.hero_id from Lua yields the stored int. If self is missing or of the wrong type,
  /// checkSelf or the cast fails before anything is pushed, so the stack receives only error's
  /// output.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_hero_id(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      pushValue(l,true);
      pushValue(l,self.hero_id);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_hero_id(IntPtr l) {
    try {
      TypeHeroBreakTalent self=(TypeHeroBreakTalent)checkSelf(l);
      int v;
      // Example: obj.hero_id = 1001 puts 1001 in slot 2. checkType reads it into v, the field
      // becomes 1001, and only true is returned.
      checkType(l,2,out v);
      self.hero_id=v;
      pushValue(l,true);
      return 1;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
}
