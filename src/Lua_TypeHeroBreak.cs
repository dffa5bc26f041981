/// <summary>
/// Exposes TypeHeroBreak to Lua scripts through SLua. reg opens the Lua type table named
/// TypeHeroBreak, registers Key as a method and eighteen int fields as instance properties, each
/// backed by a get_/set_ pair, then builds the metatable with constructor. Each instance callback
/// fetches the C# object at argument 1 with checkSelf, pushes true as a success flag, pushes any
/// result, and returns how many values it pushed. Getters return 2 (flag plus value) and setters
/// return 1 (flag only). Any exception goes to SLua.LuaObject.error, whose return value becomes the
/// count.
/// </summary>
public class Lua_TypeHeroBreak : SLua.LuaObject {
	public Lua_TypeHeroBreak() {
	}
	/// <summary>
	/// Builds a TypeHeroBreak with its parameterless constructor and reads no Lua arguments. It
	/// returns 2 so the stack holds the success flag and then the new object. reg hands this
	/// callback to createTypeMetatable as the type's constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeHeroBreak o;
		int result;
		try {
			o = new TypeHeroBreak();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// The count must equal the number of pushValue calls above, here the flag plus the
			// object.
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Calls the instance's own Key method with no arguments and pushes its int after the flag. For
	/// example, if Key returns 1001, the stack holds true, 1001 and the method returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		TypeHeroBreak self;
		int ret,result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			// If checkSelf or Key throws, both pushes are skipped and control jumps to the catch,
			// so no half-built result is left on the stack.
			ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Reads level at call time and pushes it after the flag. A stored level of 5 leaves true, 5
	/// and returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.level);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Writes level from Lua argument 2, read as an int. For obj.level = 7 the object sits at index
	/// 1 and 7 at index 2, so level becomes 7 and the call returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			// checkType runs before the assignment, so if it throws, level keeps its previous
			// value.
			SLua.LuaObject.checkType(l,2,out v);
			self.level=v;
			// Only the flag is pushed and the new value is not echoed back, which is why the count
			// is 1 rather than 2.
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Returns general_ratio as a raw int with no scaling or division, so a stored 150 reaches Lua
	/// as 150.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_general_ratio(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.general_ratio);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Stores whatever int Lua supplies in general_ratio. There is no range check, so zero or
	/// negative values are written as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_general_ratio(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.general_ratio=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes item_id and reads no other field, so the getter leaves the object unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_id(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.item_id);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Assigns item_id on its own. Nothing here relates it to item_num or total_item_num.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_id(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.item_id=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// A failing checkSelf sends control to the catch before the flag is pushed, so the error path
	/// is the only output in that case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.item_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Writes item_num without comparing it to total_item_num, so a value above the total is
	/// accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.item_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes total_item_num as the second of two results, after the true flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_item_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Sets total_item_num from argument 2. Arguments at index 3 or beyond are never read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.total_item_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Bound in reg under the Lua name host_num. Renaming the Lua property means changing that
	/// string, not this method's name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_host_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.host_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Setter counterpart of get_host_num. Both must stay paired in the addMember call for host_num
	/// to be readable and writable from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_host_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.host_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes money_id. Like every getter in this class, it ignores any argument after the object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.money_id);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Updates money_id. On any exception the catch returns error's count instead of 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.money_id=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// With money_num at 300, the stack gets true, 300 and the method returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.money_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Stores money_num. No link to money_id or total_money_num is checked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.money_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Reads total_money_num directly, with no derivation from money_num or other fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_money_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Overwrites total_money_num with the int from index 2, including zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.total_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes hero_num after the flag. No conversion is applied to the int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_hero_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.hero_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Writes hero_num without comparing it to total_hero_num.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_hero_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.hero_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Returns total_hero_num as stored. Nothing here derives or caches it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_hero_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_hero_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Sets total_hero_num. The flag is pushed only after the assignment succeeds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_hero_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.total_hero_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Returns inc_percent as a raw int, so a stored 20 arrives as 20, not 0.2. Any percentage
	/// arithmetic is up to the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_inc_percent(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.inc_percent);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Values above 100 or below 0 are stored in inc_percent as given, since no bounds are applied.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_inc_percent(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.inc_percent=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes require_level unchanged, independent of the level field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_require_level(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.require_level);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Sets require_level independently of level. Nothing here compares the two.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_require_level(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.require_level=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Reads quality as a plain int and pushes it behind the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.quality);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Stores quality from argument 2 with no validation against any list of allowed values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.quality=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes host_money_num. It is a separate field from money_num and is not combined with it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_host_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.host_money_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Writes host_money_num alone. host_total_money_num is left untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_host_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.host_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Returns host_total_money_num as stored, after the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_host_total_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.host_total_money_num);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Assigns host_total_money_num with no check against host_money_num.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_host_total_money_num(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.host_total_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes general_chip_id as an int, unrelated to general_ratio in this code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_general_chip_id(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.general_chip_id);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Overwrites general_chip_id. A failed read of argument 2 leaves it unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_general_chip_id(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.general_chip_id=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Pushes id after the flag, so a stored id of 42 yields true, 42 and a count of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		TypeHeroBreak self;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Writes id directly. Nothing here checks it against other TypeHeroBreak instances for
	/// duplicates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		TypeHeroBreak self;
		int v;
		int result;
		try {
			self=(TypeHeroBreak)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			SLua.LuaObject.pushValue(l,true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l,e);
		}
		return result;
	}
	/// <summary>
	/// Must run against a Lua state before scripts use TypeHeroBreak. The order matters:
	/// getTypeTable opens the type table, each addMember fills it, and createTypeMetatable finishes
	/// it.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroBreak");
		// Registers Key under the delegate's method name, so the Lua-side name follows the C#
		// method name.
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// The trailing true marks each property as an instance member, reached through an object
		// rather than through the type table.
		SLua.LuaObject.addMember(l,"level",new LuaInterface.LuaCSFunction(get_level),new LuaInterface.LuaCSFunction(set_level),true);
		SLua.LuaObject.addMember(l,"general_ratio",new LuaInterface.LuaCSFunction(get_general_ratio),new LuaInterface.LuaCSFunction(set_general_ratio),true);
		SLua.LuaObject.addMember(l,"item_id",new LuaInterface.LuaCSFunction(get_item_id),new LuaInterface.LuaCSFunction(set_item_id),true);
		SLua.LuaObject.addMember(l,"item_num",new LuaInterface.LuaCSFunction(get_item_num),new LuaInterface.LuaCSFunction(set_item_num),true);
		SLua.LuaObject.addMember(l,"total_item_num",new LuaInterface.LuaCSFunction(get_total_item_num),new LuaInterface.LuaCSFunction(set_total_item_num),true);
		SLua.LuaObject.addMember(l,"host_num",new LuaInterface.LuaCSFunction(get_host_num),new LuaInterface.LuaCSFunction(set_host_num),true);
		SLua.LuaObject.addMember(l,"money_id",new LuaInterface.LuaCSFunction(get_money_id),new LuaInterface.LuaCSFunction(set_money_id),true);
		SLua.LuaObject.addMember(l,"money_num",new LuaInterface.LuaCSFunction(get_money_num),new LuaInterface.LuaCSFunction(set_money_num),true);
		SLua.LuaObject.addMember(l,"total_money_num",new LuaInterface.LuaCSFunction(get_total_money_num),new LuaInterface.LuaCSFunction(set_total_money_num),true);
		SLua.LuaObject.addMember(l,"hero_num",new LuaInterface.LuaCSFunction(get_hero_num),new LuaInterface.LuaCSFunction(set_hero_num),true);
		SLua.LuaObject.addMember(l,"total_hero_num",new LuaInterface.LuaCSFunction(get_total_hero_num),new LuaInterface.LuaCSFunction(set_total_hero_num),true);
		SLua.LuaObject.addMember(l,"inc_percent",new LuaInterface.LuaCSFunction(get_inc_percent),new LuaInterface.LuaCSFunction(set_inc_percent),true);
		SLua.LuaObject.addMember(l,"require_level",new LuaInterface.LuaCSFunction(get_require_level),new LuaInterface.LuaCSFunction(set_require_level),true);
		SLua.LuaObject.addMember(l,"quality",new LuaInterface.LuaCSFunction(get_quality),new LuaInterface.LuaCSFunction(set_quality),true);
		SLua.LuaObject.addMember(l,"host_money_num",new LuaInterface.LuaCSFunction(get_host_money_num),new LuaInterface.LuaCSFunction(set_host_money_num),true);
		SLua.LuaObject.addMember(l,"host_total_money_num",new LuaInterface.LuaCSFunction(get_host_total_money_num),new LuaInterface.LuaCSFunction(set_host_total_money_num),true);
		SLua.LuaObject.addMember(l,"general_chip_id",new LuaInterface.LuaCSFunction(get_general_chip_id),new LuaInterface.LuaCSFunction(set_general_chip_id),true);
		SLua.LuaObject.addMember(l,"id",new LuaInterface.LuaCSFunction(get_id),new LuaInterface.LuaCSFunction(set_id),true);
		// Called last so the completed table, with constructor as its constructor callback, is
		// bound to typeof(TypeHeroBreak).
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeHeroBreak));
	}
}
