/*
 * Exposes TypeGuildStore objects to Lua scripts. Each static method is a Lua-callable function
 * that reads its arguments off the Lua stack at l, reads or writes one member of the C# object,
 * and pushes results back. Every function pushes a true status first, then any value, and returns
 * how many values it pushed. Exceptions are caught and handed to error so they do not cross into
 * Lua. None of this is reachable until reg has run against a live Lua state: it builds the
 * TypeGuildStore type table, binds each field name to its getter and setter, and attaches
 * constructor so Lua can create instances.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Derives from LuaObject, whose static helpers (pushValue, checkSelf, checkType, error, addMember
/// and the type-table calls) are used unqualified throughout.
/// </summary>
public class Lua_TypeGuildStore : LuaObject
{
	/// <summary>
	/// Auto generated
	/// </summary>
	public Lua_TypeGuildStore()
	{
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		// Takes no Lua arguments, and the new object goes on the stack after the true status, so a
		// Lua call receives two results.
		try {
			TypeGuildStore o = new TypeGuildStore();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// error turns the exception into a Lua-side failure, and its return value is passed
			// back unchanged as the count of values pushed.
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l)
	{
		try {
			// checkSelf reads the receiver from stack slot 1, so Lua must call this as obj:Key().
			// A receiver of another type makes the cast throw, and the catch reports that as a Lua
			// error.
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			// The key value comes entirely from TypeGuildStore.Key; this wrapper only forwards the
			// Int32 it returns.
			System.Int32 ret = self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(IntPtr l)
	{
		try {
			// Getters need only the receiver and push the status plus the field's current value,
			// giving Lua two results.
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			// The new value sits in slot 2, after the receiver in slot 1. If checkType cannot read
			// it as an Int32, the assignment below never runs and the field keeps its old value.
			checkType(l,2,out v);
			self.type=v;
			pushValue(l,true);
			// Setters push only the status flag, so they report one result instead of two.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_discount(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_discount(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			// The same slot-2 rule applies to every setter here: obj.discount = x passes the
			// receiver first and x second.
			checkType(l,2,out v);
			self.discount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_subtype(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.subtype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_subtype(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.subtype=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemid(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemid(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemnum(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemnum(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_needlevel(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_needlevel(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// No range check is made: any Int32, including zero or negative values, is stored as
			// given.
			self.needlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_limit(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_limit(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.limit=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneyid1(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneyid1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneyid1(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Each cost setter writes only its own field, so an id and its matching num can be
			// changed independently and may disagree.
			self.costmoneyid1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneynum1(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneynum1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneynum1(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.costmoneynum1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneyid2(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneyid2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneyid2(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.costmoneyid2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneynum2(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneynum2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneynum2(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.costmoneynum2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
			pushValue(l,true);
			// id is exposed like any other field, and nothing in this wrapper ties it to the value
			// Key returns.
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Auto generated
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l)
	{
		try {
			TypeGuildStore self = (TypeGuildStore)checkSelf(l);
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

	static public void reg(IntPtr l)
	{
		// Opens the table named TypeGuildStore, which the addMember calls below fill and which Lua
		// scripts use to reach the type.
		getTypeTable(l,"TypeGuildStore");
		// Key is added as a callable method, not as a property, so it has no getter/setter pair.
		addMember(l,Key);
		// Binds a field name to its getter and setter. The trailing true marks it as an instance
		// member, so it is read and written through an object, not the type table.
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"subtype",get_subtype,set_subtype,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"costmoneyid1",get_costmoneyid1,set_costmoneyid1,true);
		addMember(l,"costmoneynum1",get_costmoneynum1,set_costmoneynum1,true);
		addMember(l,"costmoneyid2",get_costmoneyid2,set_costmoneyid2,true);
		addMember(l,"costmoneynum2",get_costmoneynum2,set_costmoneynum2,true);
		addMember(l,"id",get_id,set_id,true);
		// Comes last so the members added above are in place when the metatable is built. It wires
		// constructor as the creation function and ties the table to typeof(TypeGuildStore).
		createTypeMetatable(l,constructor, typeof(TypeGuildStore));
	}
}
