/*
 * Binds three types to Lua through SLua. The TypeFashion and TypeFashionMap records have their
 * fields exposed as Lua properties, and the TypeFashionMapMgr table manager is exposed with its
 * static It instance. Each class has a static reg that opens a named type table, adds members and
 * finishes with createTypeMetatable, so reg must run on a Lua state before scripts use that name.
 * Every callback pushes true as a success flag before any value: getters and methods push one
 * value after it and return 2, while setters push only the flag and return 1. Exceptions are
 * handed to SLua.LuaObject.error, and its return value is passed back instead.
 */
using UnityEngine;
/// <summary>
/// Wraps TypeFashion with a constructor, a Key method and a getter-setter pair for each exposed
/// field, all working on the Lua state passed in as l.
/// </summary>
public class Lua_TypeFashion : SLua.LuaObject
{
	/// <summary>
	/// Every callback and reg below is static, so this empty constructor does no setup that they
	/// rely on.
	/// </summary>
	public Lua_TypeFashion()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		TypeFashion _this;
		int result ;
		try{
			// An exception from the TypeFashion constructor lands in the catch below, so Lua gets
			// an error rather than a partly built object on the stack.
			_this=new TypeFashion();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,_this);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		TypeFashion obj;
		int result ;
		try{
			// checkSelf takes the receiver from the first stack slot. Lua must call this with
			// colon syntax, as in fashion:Key(), or pass the object explicitly as the first
			// argument.
			obj=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int rt = obj.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_name(System.IntPtr l)
	{
		int result ;
		try{
			// Getters read only the object; reading the name property in Lua reaches this function
			// through the accessor pair registered in reg.
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.name);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_name(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			string op;
			// The new value is read from stack slot 2 as a string. If checkType rejects it, the
			// call stops before the assignment and name keeps its old value.
			SLua.LuaObject.checkType(l,2,out op);
			self.name=op;
			SLua.LuaObject.pushValue(l,true);
			// Setters return 1 because only the success flag was pushed and there is no value to
			// hand back.
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_hero_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.hero_id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_hero_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			// hero_id is read as an int, so the Lua value must convert to int. The same check
			// guards every int field below, from quality through id.
			SLua.LuaObject.checkType(l,2,out op);
			self.hero_id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_desc(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.desc);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_desc(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			string op;
			SLua.LuaObject.checkType(l,2,out op);
			// desc takes a string along the same path as name, with nothing checked beyond the
			// type.
			self.desc=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_icon(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.icon);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_icon(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			string op;
			SLua.LuaObject.checkType(l,2,out op);
			// The string is stored directly; this setter applies no length or emptiness check, so
			// any string Lua passes, including an empty one, is kept.
			self.icon=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_quality(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.quality);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_quality(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// quality accepts any int that checkType produces; this setter enforces no range.
			self.quality=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_chip_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.chip_id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_chip_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// chip_id and chip_num have separate setters, so writing one leaves the other as it
			// was.
			self.chip_id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_chip_num(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.chip_num);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_chip_num(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// A chip_num assignment from Lua writes only this field; nothing here recalculates
			// other fields from it.
			self.chip_num=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_modelid(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.modelid);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_modelid(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// modelid is stored as given, by the same int path as hero_id.
			self.modelid=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_itemid(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.itemid);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_itemid(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// itemid follows the same int path; the old value is simply overwritten.
			self.itemid=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_strength_p_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.strength_p_id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_strength_p_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// strength_p_id is written the same way as the other int fields, with no lookup of
			// what it refers to.
			self.strength_p_id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashion  self=(TypeFashion)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// id is written straight into the object. Any later call to Key computes its result
			// inside TypeFashion from whatever fields are current at that time.
			self.id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l)
	{
		// Lua scripts find this type under the string passed here. Every addMember call until
		// createTypeMetatable fills the table this call opened.
		SLua.LuaObject.getTypeTable(l,"TypeFashion");
		// Key is added as a plain method, so Lua calls it rather than reading it as a property.
		SLua.LuaObject.addMember(l,Key);
		// Each addMember call with a getter, a setter and true creates an instance property:
		// reading it calls the getter and assigning to it calls the setter.
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"hero_id",get_hero_id,set_hero_id,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"icon",get_icon,set_icon,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		SLua.LuaObject.addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		SLua.LuaObject.addMember(l,"chip_num",get_chip_num,set_chip_num,true);
		SLua.LuaObject.addMember(l,"modelid",get_modelid,set_modelid,true);
		SLua.LuaObject.addMember(l,"itemid",get_itemid,set_itemid,true);
		SLua.LuaObject.addMember(l,"strength_p_id",get_strength_p_id,set_strength_p_id,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// Unlike the manager bindings, no base type is passed, so this metatable has no parent
		// type to fall back on.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeFashion));
	}
}
/// <summary>
/// Wraps TypeFashionMap in the same way as TypeFashion: a Key method plus a getter-setter pair for
/// each exposed field.
/// </summary>
public class Lua_TypeFashionMap : SLua.LuaObject
{
	public Lua_TypeFashionMap()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		TypeFashionMap _this;
		int result ;
		try{
			_this=new TypeFashionMap();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,_this);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		TypeFashionMap obj;
		int result ;
		try{
			obj=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			// As with TypeFashion, the receiver comes from slot 1 and the int result is pushed
			// after the flag, giving a count of 2.
			int rt = obj.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// id is an int read from slot 2. A value that checkType rejects stops the call before
			// the field changes.
			self.id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_name(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.name);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_name(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			string op;
			SLua.LuaObject.checkType(l,2,out op);
			// name takes a string exactly as TypeFashion's name setter does.
			self.name=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_fashion_id1(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.fashion_id1);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_fashion_id1(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// fashion_id1 and fashion_id2 are separate int fields, each written only by its own
			// setter.
			self.fashion_id1=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_fashion_id2(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.fashion_id2);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_fashion_id2(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// Writing fashion_id2 does not touch fashion_id1 or hero_id.
			self.fashion_id2=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_hero_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.hero_id);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int set_hero_id(System.IntPtr l)
	{
		int result ;
		try{
			TypeFashionMap  self=(TypeFashionMap)SLua.LuaObject.checkSelf(l);
			int op;
			SLua.LuaObject.checkType(l,2,out op);
			// hero_id is stored as given; nothing here checks it against the TypeFashion records.
			self.hero_id=op;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l)
	{
		// Registers under the name TypeFashionMap, the name Lua uses to construct and identify
		// this type.
		SLua.LuaObject.getTypeTable(l,"TypeFashionMap");
		SLua.LuaObject.addMember(l,Key);
		// The properties are added in this order, but each one is independent of the others.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"fashion_id1",get_fashion_id1,set_fashion_id1,true);
		SLua.LuaObject.addMember(l,"fashion_id2",get_fashion_id2,set_fashion_id2,true);
		SLua.LuaObject.addMember(l,"hero_id",get_hero_id,set_hero_id,true);
		// No base type is passed, matching the TypeFashion binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeFashionMap));
	}
}
/// <summary>
/// Wraps TypeFashionMapMgr, whose base is TableManager&lt;int,TypeFashionMap&gt;. It has the same
/// shape as the TypeExplainMgr binding, but exposes GetData in place of a lookup by id.
/// </summary>
public class Lua_TypeFashionMapMgr : SLua.LuaObject
{
	public Lua_TypeFashionMapMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		TypeFashionMapMgr _this;
		int result ;
		try{
			// A new manager is built here. Lua code that wants the shared one reads the static It
			// property instead.
			_this=new TypeFashionMapMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,_this);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		TypeFashionMapMgr obj;
		TypeFashionMap inst;
		int result ;
		try{
			obj=(TypeFashionMapMgr)SLua.LuaObject.checkSelf(l);
			// The argument in slot 2 must be a TypeFashionMap. The int that the manager's MakeKey
			// computes for that entry is pushed back.
			SLua.LuaObject.checkType<TypeFashionMap>(l,2,out inst);
			int rt = obj.MakeKey(inst);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		TypeFashionMapMgr obj;
		int result ;
		try{
			obj=(TypeFashionMapMgr)SLua.LuaObject.checkSelf(l);
			// indexRead takes no argument besides self, and its int result is pushed unchanged.
			int rt = obj.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		TypeFashionMapMgr obj;
		int result ;
		try{
			obj=(TypeFashionMapMgr)SLua.LuaObject.checkSelf(l);
			// TablePath's string result reaches Lua as a Lua string after the success flag.
			string rt = obj.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l)
	{
		TypeFashionMapMgr obj;
		int result ;
		try{
			obj=(TypeFashionMapMgr)SLua.LuaObject.checkSelf(l);
			// GetData returns a TypeFashionMap array, which is pushed as one stack value, so the
			// count stays 2 whatever the array length.
			TypeFashionMap[] rt = obj.GetData();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		int result ;
		try{
			SLua.LuaObject.pushValue(l,true);
			// It is static, so no receiver is read from the stack. The (object) cast makes
			// overload resolution pick the object overload of pushValue.
			SLua.LuaObject.pushValue(l,(object)TypeFashionMapMgr.It);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"TypeFashionMapMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetData);
		// Registering It with no setter and false makes it static and read-only, so Lua can read
		// TypeFashionMapMgr.It but cannot assign it.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Passing TableManager<int,TypeFashionMap> as the base type makes it the parent of this
		// metatable, so lookups not found here can fall through to that type's binding if one is
		// registered.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeFashionMapMgr),typeof(TableManager<int,TypeFashionMap>));
	}
}
