/*
 * Exposes TypeActivityLimitsale to Lua through SLua, in the same shape as the daily activity
 * wrapper: a constructor, a forwarded Key method, and a getter and setter for each of its nine
 * members, each set from an Int32. Every callback reads the receiver from stack slot 1 and any
 * value from slot 2, pushes true as a success flag, and returns how many values it pushed: 2 for
 * reads and 1 for writes. None of this is reachable from Lua until reg has filled the type table
 * and built the metatable.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;

public class Lua_TypeActivityLimitsale : LuaObject {
 public Lua_TypeActivityLimitsale() {}

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   TypeActivityLimitsale o;
   // No arguments are read from Lua, so members such as item_id and money_num have to be set
   // afterwards through the setters.
   o=new TypeActivityLimitsale();
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int Key(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   // Key is computed by TypeActivityLimitsale itself; the wrapper only passes its Int32 result
   // back behind the flag.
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
 static public int get_item_type(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   // The field is read at the moment of the call, so Lua sees any later change made through the
   // setter or from C#.
   pushValue(l,self.item_type);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_item_type(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   // For sale.item_type = 2 in Lua, slot 1 holds sale and slot 2 holds 2, so v is 2 when it is
   // assigned.
   checkType(l,2,out v);
   self.item_type=v;
   pushValue(l,true);
   // Only the flag is pushed, hence the return of 1; the assigned value is not echoed back to Lua.
   return 1;
  }
  catch(Exception e) {
   // An exception from reading the receiver or the argument is reported through error instead of
   // escaping the callback into native Lua code.
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_original(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.original);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_original(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   // Every setter stores v directly, so this wrapper applies no range check before the assignment,
   // even for values such as discount or score.
   self.original=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_item_id(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.item_id);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_item_id(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.item_id=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_item_num(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.item_num);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_item_num(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.item_num=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_money_id(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.money_id);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_money_id(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.money_id=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_money_num(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.money_num);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_money_num(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.money_num=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_discount(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.discount);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_discount(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.discount=v;
   pushValue(l,true);
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_score(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.score);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int set_score(IntPtr l) {
  try {
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
   System.Int32 v;
   checkType(l,2,out v);
   self.score=v;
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
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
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
   TypeActivityLimitsale self=(TypeActivityLimitsale)checkSelf(l);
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
  getTypeTable(l,"TypeActivityLimitsale");
  // Key goes in as a method, so Lua calls it with the receiver, as in sale:Key().
  addMember(l,new LuaCSFunction(Key));
  // Each entry maps a Lua member name to its getter and setter, and true registers it as an
  // instance property.
  addMember(l,"item_type",get_item_type,set_item_type,true);
  addMember(l,"original",get_original,set_original,true);
  addMember(l,"item_id",get_item_id,set_item_id,true);
  addMember(l,"item_num",get_item_num,set_item_num,true);
  addMember(l,"money_id",get_money_id,set_money_id,true);
  addMember(l,"money_num",get_money_num,set_money_num,true);
  addMember(l,"discount",get_discount,set_discount,true);
  addMember(l,"score",get_score,set_score,true);
  addMember(l,"id",get_id,set_id,true);
  // No base type is passed, so this metatable stands alone, and constructor becomes the Lua entry
  // point for new objects.
  createTypeMetatable(l,constructor, typeof(TypeActivityLimitsale));
 }
}
