/*
 * Exposes TypeActivityLimitdaily to Lua scripts through SLua. Each static method is a native
 * callback that reads its arguments from the Lua stack, touches one instance member, and pushes a
 * success flag followed by any result. Getters and Key push two values and setters push only the
 * flag. Every callback catches exceptions and hands them to error, so nothing is thrown back
 * across the native boundary. reg binds the callbacks to Lua names in a type table and then builds
 * the metatable, with constructor as the creation entry point.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds no state of its own; all work happens in the static callbacks, so the instance constructor
/// has nothing to do.
/// </summary>
public class Lua_TypeActivityLimitdaily : LuaObject {
 public Lua_TypeActivityLimitdaily() {}

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   TypeActivityLimitdaily o;
   // No arguments are read from the stack, so any member values must be assigned afterwards
   // through the setters below.
   o=new TypeActivityLimitdaily();
   // The leading true is the success flag read before the result; returning 2 tells Lua that two
   // values were pushed.
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   // Turning the exception into a Lua error result keeps it from unwinding through native Lua
   // code, which a MonoPInvokeCallback must not do.
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int Key(IntPtr l) {
  try {
   // checkSelf takes the instance from stack slot 1, the receiver of a call such as obj:Key(); a
   // receiver of another type fails the cast and ends in the catch.
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 ret=self.Key();
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_award_type(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.award_type);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_award_type(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   // Slot 2 holds the assigned value: for obj.award_type = 3, slot 1 is obj and slot 2 is 3, so v
   // becomes 3 before it is stored.
   checkType(l,2,out v);
   self.award_type=v;
   pushValue(l,true);
   // Setters return 1 because only the success flag was pushed; an assignment gives Lua no value
   // back.
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_desc(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.desc);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_desc(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.String v;
   // desc is the only String member here, so it uses the string overload of checkType while every
   // other setter reads an Int32.
   checkType(l,2,out v);
   self.desc=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_award(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.award);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_award(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.award=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_is_select(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.is_select);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_is_select(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.is_select=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_gotos(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.gotos);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_gotos(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.gotos=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_task_type(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.task_type);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_task_type(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.task_type=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_count(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.count);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_count(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.count=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_id(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.id);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_id(IntPtr l) {
  try {
   TypeActivityLimitdaily self=(TypeActivityLimitdaily)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.id=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 static public void reg(IntPtr l) {
  // getTypeTable opens the table that the following addMember calls fill, so every member has to
  // be added between it and createTypeMetatable.
  getTypeTable(l,"TypeActivityLimitdaily");
  // Key is added as a method rather than a property, so Lua calls it with a receiver, as in
  // obj:Key().
  addMember(l,new LuaCSFunction(Key));
  // Each getter and setter pair gives Lua read and write access under the member's own name, and
  // the final true registers it as an instance property reached through an object.
  addMember(l,"award_type",get_award_type,set_award_type,true);
  addMember(l,"desc",get_desc,set_desc,true);
  addMember(l,"award",get_award,set_award,true);
  addMember(l,"is_select",get_is_select,set_is_select,true);
  addMember(l,"gotos",get_gotos,set_gotos,true);
  addMember(l,"task_type",get_task_type,set_task_type,true);
  addMember(l,"count",get_count,set_count,true);
  addMember(l,"id",get_id,set_id,true);
  // constructor becomes the Lua entry point for new objects; no base type is passed here, unlike
  // the manager wrapper.
  createTypeMetatable(l,constructor, typeof(TypeActivityLimitdaily));
 }
}
