/*
 * Exposes TypeGemRefineCost to Lua through SLua, with a constructor, the Key method, and a getter
 * and setter for each of its eleven int fields. Every callback pushes true as a success flag and
 * then its result. It returns how many values it pushed, and that count includes the flag. Any
 * exception is turned into a Lua error by error. reg must run on the Lua state before scripts can
 * use the type, because it binds each Lua-side name to its callback and then builds the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGemRefineCost : LuaObject
{
	public Lua_TypeGemRefineCost()
	{
	}
	/// <summary>
	/// Builds a new TypeGemRefineCost with its parameterless constructor and reads no Lua
	/// arguments, so Lua receives the flag and the new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		TypeGemRefineCost o;
		try
		{
			o = new TypeGemRefineCost();
			// The leading true is the success flag that every callback here pushes first, which is
			// why the count returned just below is 2 and not 1.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			// Any exception raised while constructing is passed to error, and whatever error
			// returns becomes the result count in place of 2.
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l)
	{
		try
		{
			// checkSelf takes the receiver from the first Lua stack slot; a missing receiver or
			// one of the wrong type throws and ends in the catch.
			TypeGemRefineCost self = (TypeGemRefineCost)checkSelf(l);
			System.Int32 o;
			// Forwards to the instance Key method and pushes its int result unchanged after the
			// flag.
			o = self.Key();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		// ret stays 0 until both pushes succeed; the catch returns on its own, so the final return
		// only runs on success and yields 2, the flag plus the field value.
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.money_id);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		// Every setter in this class reads an int, matching the int fields it writes.
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			// Slot 2 holds the value to assign, since slot 1 is the receiver; if checkType throws,
			// the assignment below never runs and the field keeps its old value.
			checkType(l, 2,out v);
			self.money_id=v;

			pushValue(l, true);
			// Setters push only the flag, so the count is 1; storing 5 into money_id leaves the
			// field at 5 and returns just true.
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			// Same getter shape as get_money_id; only the field read differs.
			pushValue(l, self.id);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			// As in set_money_id, the int comes from slot 2 and is stored directly, with no range
			// check, so negative values or zero are kept as given.
			checkType(l, 2,out v);
			self.id=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.money_num);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			self.money_num=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gem_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			// Returns the gem_num field as it stands, with no derivation.
			pushValue(l, self.gem_num);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gem_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			self.gem_num=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.item_id);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_id(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			// The value is written to item_id as read, without any link to the other fields.
			self.item_id=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.item_num);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_num(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			self.item_num=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_gem(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			// total_gem is a plain stored field here, not a sum computed from gem_num or other
			// fields.
			pushValue(l, self.total_gem);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_gem(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			// Writing total_gem does not change gem_num or any other field, so Lua code must keep
			// related values in step itself.
			self.total_gem=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.total_item);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			self.total_item=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			// total_money is read as stored, like every other getter in this class.
			pushValue(l, self.total_money);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			self.total_money=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.quality);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			// quality is assigned without validation, so any int that Lua passes is kept.
			self.quality=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);

			pushValue(l, true);
			pushValue(l, self.level);
			ret = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(IntPtr l)
	{
		TypeGemRefineCost self = null;
		int ret=0;
		int v;
		try
		{
			self = (TypeGemRefineCost)checkSelf(l);
			checkType(l, 2,out v);
			// level follows the same rules as the other setters: slot 2 must read as an int, or
			// the field stays unchanged.
			self.level=v;

			pushValue(l, true);
			ret = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return ret;
	}
	/// <summary>
	/// getTypeTable opens the type table under the name TypeGemRefineCost, and the addMember calls
	/// fill it. createTypeMetatable finishes it with constructor as the creation handler, so it has
	/// to come last.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l,"TypeGemRefineCost");
		// Key is added as a method under its own name. Each field entry below pairs a getter with
		// a setter, and the trailing true marks it as an instance member.
		addMember(l, Key);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"gem_num",get_gem_num,set_gem_num,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"item_num",get_item_num,set_item_num,true);
		addMember(l,"total_gem",get_total_gem,set_total_gem,true);
		addMember(l,"total_item",get_total_item,set_total_item,true);
		addMember(l,"total_money",get_total_money,set_total_money,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"level",get_level,set_level,true);
		// typeof(TypeGemRefineCost) ties the metatable to the C# type, so objects of that type
		// pushed from C# use these members.
		createTypeMetatable(l,constructor, typeof(TypeGemRefineCost));
	}
}
