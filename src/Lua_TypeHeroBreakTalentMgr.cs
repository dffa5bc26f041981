/*
 * Exposes the TypeHeroBreakTalentMgr class to Lua through SLua, forwarding five instance methods
 * and a read-only static It to the C# object. Each callback uses the same success-flag stack
 * protocol as the TypeHeroBreakTalent binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHeroBreakTalentMgr : LuaObject {
  static public void reg(IntPtr l) {
    getTypeTable(l,"TypeHeroBreakTalentMgr");
    addMember(l,MakeKey);
    addMember(l,indexRead);
    addMember(l,TablePath);
    addMember(l,GetItemAt);
    addMember(l,GetData);
    // It is registered as static (false) with a null setter, so Lua can read it but has no C#
    // setter to assign through.
    addMember(l,"It",get_It,null,false);
    // The extra type argument names TableManager<int, TypeHeroBreakTalent> as the parent type of
    // this metatable.
    createTypeMetatable(l,constructor, typeof(TypeHeroBreakTalentMgr),typeof(TableManager<int, TypeHeroBreakTalent>));
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr o;
      o=new TypeHeroBreakTalentMgr();
      pushValue(l,true);
      pushValue(l,o);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int MakeKey(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr self=(TypeHeroBreakTalentMgr)checkSelf(l);
      TypeHeroBreakTalent a1;
      // The generic checkType reads slot 2 as a TypeHeroBreakTalent object, for example one built
      // by that binding's constructor, and hands it to MakeKey.
      checkType<TypeHeroBreakTalent>(l,2,out a1);
      var ret=self.MakeKey(a1);
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int indexRead(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr self=(TypeHeroBreakTalentMgr)checkSelf(l);
      var ret=self.indexRead();
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int TablePath(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr self=(TypeHeroBreakTalentMgr)checkSelf(l);
      var ret=self.TablePath();
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetItemAt(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr self=(TypeHeroBreakTalentMgr)checkSelf(l);
      int a1;
      // The int from slot 2 goes to GetItemAt with no bounds check here. What an out-of-range
      // index does is decided by GetItemAt, and any exception it throws becomes a Lua error.
      checkType(l,2,out a1);
      var ret=self.GetItemAt(a1);
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetData(IntPtr l) {
    try {
      TypeHeroBreakTalentMgr self=(TypeHeroBreakTalentMgr)checkSelf(l);
      var ret=self.GetData();
      pushValue(l,true);
      pushValue(l,ret);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
  
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_It(IntPtr l) {
    try {
      // There is no checkSelf call here: the static getter reads TypeHeroBreakTalentMgr.It
      // directly, so it does not need an instance on the stack.
      pushValue(l,true);
      pushValue(l,TypeHeroBreakTalentMgr.It);
      return 2;
    }
    catch(Exception e) {
      return error(l,e);
    }
  }
}
