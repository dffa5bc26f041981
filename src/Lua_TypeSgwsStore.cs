/*
 * Exposes TypeSgwsStore to Lua through SLua: a constructor, the Key method and thirteen int
 * fields, each with a getter and setter pair. Every callback receives the Lua state pointer and
 * reads the target object from stack slot 1 with checkSelf. It then pushes true as a status flag,
 * followed by any result, and returns how many values it pushed. Each callback catches exceptions
 * and hands them to error, so none unwinds through the native Lua caller. Scripts can reach these
 * members only after reg has bound them to names.
 */
using System;
using SLua;
public class Lua_TypeSgwsStore : LuaObject {
	public Lua_TypeSgwsStore()
	{
	}
	/// <summary>
	/// Builds a new TypeSgwsStore with its parameterless constructor and hands Lua two values, true
	/// and the object, which is why it returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeSgwsStore o;
			o=new TypeSgwsStore();
			// The leading true is the status the calling convention expects ahead of the real
			// result. The returned count must always equal the number of pushes, or Lua reads the
			// wrong values from the stack.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls Key on the object in slot 1 and returns its int. Nothing beyond self is read from the
	/// stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// If slot 1 holds something other than a TypeSgwsStore, this cast throws
			// InvalidCastException, which the catch passes to error.
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter pattern shared by every get_ callback below: push true, then the current field value,
	/// and return 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemtype(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemtype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter pattern shared by every set_ callback: the new value is argument 2 because slot 1
	/// holds the object. Only the flag is pushed back, so it returns 1. For example, assigning 3 to
	/// itemtype arrives here with the object in slot 1 and 3 in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemtype(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Reading the argument happens before this write, so a failed read leaves the field at
			// its old value.
			self.itemtype=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_sort(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sort);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sort(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.sort=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemid(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemnum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemnum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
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
	/// Like the other getters, this pushes the stored int as a Lua number with no conversion or
	/// range check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneytype(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneytype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No range check is applied, so zero or negative values are stored exactly as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneytype(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costmoneytype=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costmoneynum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costmoneynum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costmoneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costitemid(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costitemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costitemid(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costitemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_costitemnum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costitemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_costitemnum(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costitemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_needstar(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needstar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_needstar(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.needstar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_needlevel(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_needlevel(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.needlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buytimes(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.buytimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Accepts any int, like the other setters; no limit from the other fields is enforced here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buytimes(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.buytimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads the field as stored; nothing here compares it with buytimes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_limit(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_limit(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limit=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same setter shape: argument 2 is written into id, then only the flag is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeSgwsStore self=(TypeSgwsStore)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type table. getTypeTable opens the table named TypeSgwsStore, each addMember
	/// binds a name to its callbacks, and createTypeMetatable finishes it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSgwsStore");
		// Key is added under its method name as a callable member, not as a property.
		addMember(l,Key);
		// The trailing true marks an instance property, so its getter and setter get the object in
		// slot 1. The Lua-side name string must match the field it reaches.
		addMember(l,"itemtype",get_itemtype,set_itemtype,true);
		addMember(l,"sort",get_sort,set_sort,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"costmoneytype",get_costmoneytype,set_costmoneytype,true);
		addMember(l,"costmoneynum",get_costmoneynum,set_costmoneynum,true);
		addMember(l,"costitemid",get_costitemid,set_costitemid,true);
		addMember(l,"costitemnum",get_costitemnum,set_costitemnum,true);
		addMember(l,"needstar",get_needstar,set_needstar,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"buytimes",get_buytimes,set_buytimes,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"id",get_id,set_id,true);
		// Called after all addMember calls; it binds constructor as the creation callback and ties
		// the table to typeof(TypeSgwsStore).
		createTypeMetatable(l,constructor, typeof(TypeSgwsStore));
	}
}
