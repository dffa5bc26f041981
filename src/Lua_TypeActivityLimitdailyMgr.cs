/*
 * Exposes TypeActivityLimitdailyMgr to Lua. Four instance methods are forwarded, each with its
 * result pushed after a success flag, and the static It is offered read-only. reg registers these
 * members and links the Lua type to TableManager<Int32, TypeActivityLimitdaily> as its base.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;

public class Lua_TypeActivityLimitdailyMgr : LuaObject {
 public Lua_TypeActivityLimitdailyMgr() {}

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   TypeActivityLimitdailyMgr o;
   o=new TypeActivityLimitdailyMgr();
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
   TypeActivityLimitdailyMgr self=(TypeActivityLimitdailyMgr)checkSelf(l);
   TypeActivityLimitdaily a1;
   // The argument in slot 2 is read as a TypeActivityLimitdaily object, the same type Lua builds
   // through that type's own wrapper.
   checkType<TypeActivityLimitdaily>(l,2,out a1);
   System.Int32 ret=self.MakeKey(a1);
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
   TypeActivityLimitdailyMgr self=(TypeActivityLimitdailyMgr)checkSelf(l);
   System.Int32 ret=self.indexRead();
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
   TypeActivityLimitdailyMgr self=(TypeActivityLimitdailyMgr)checkSelf(l);
   System.String ret=self.TablePath();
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
   TypeActivityLimitdailyMgr self=(TypeActivityLimitdailyMgr)checkSelf(l);
   System.Int32 a1;
   checkType(l,2,out a1);
   TypeActivityLimitdaily[] ret=self.GetItemAt(a1);
   pushValue(l,true);
   // The whole array returned by GetItemAt is pushed as one value after the flag.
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
   // There is no checkSelf here because It is static, so the call works without a receiver on the
   // stack.
   pushValue(l,true);
   pushValue(l,TypeActivityLimitdailyMgr.It);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 static public void reg(IntPtr l) {
  getTypeTable(l,"TypeActivityLimitdailyMgr");
  addMember(l,new LuaCSFunction(MakeKey));
  addMember(l,new LuaCSFunction(indexRead));
  addMember(l,new LuaCSFunction(TablePath));
  addMember(l,new LuaCSFunction(GetItemAt));
  // The null setter and the false flag register It as a static property that Lua can read but has
  // no setter to assign.
  addMember(l,"It",get_It,null,false);
  // The extra type argument names the base type, so this Lua type is tied to TableManager's
  // registration instead of standing alone.
  createTypeMetatable(l,constructor, typeof(TypeActivityLimitdailyMgr),typeof(TableManager<System.Int32, TypeActivityLimitdaily>));
 }
}
