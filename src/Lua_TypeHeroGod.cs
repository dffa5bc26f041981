/// <summary>
/// Exposes TypeHeroGod objects to Lua scripts through SLua. reg builds the Lua type table: Key
/// becomes a method, each listed field becomes a readable and writable instance member, and
/// constructor is attached to the metatable. Every callback follows one protocol. It takes the
/// receiver from the Lua stack with checkSelf, pushes true as a success flag, then pushes any
/// result, and returns how many values it pushed. Any exception is caught and passed to
/// SLua.LuaObject.error, whose result becomes the return value. No state is kept here; all data
/// lives on the TypeHeroGod instance.
/// </summary>
public class Lua_TypeHeroGod : SLua.LuaObject {
	public Lua_TypeHeroGod() {}
	/// <summary>
	/// Builds a new TypeHeroGod with its parameterless constructor and ignores any Lua arguments.
	/// reg hands this method to createTypeMetatable as the type's constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeHeroGod o;
			o=new TypeHeroGod();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// The 2 counts both pushes, the flag and the new object; returning 1 would hand Lua
			// only the flag.
			return 2;
		}
		catch(System.Exception e) {
			// An exception from the constructor or from a push goes to SLua.LuaObject.error, and
			// the callback returns that call's result instead of a value count.
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Method binding: checkSelf takes the receiver from stack slot 1, and the Int32 from
	/// TypeHeroGod.Key is pushed after the flag. If Key returns 42, Lua receives true, 42.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Getter for name; returns 2 values, the flag and the string currently stored on the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Setter for name: the receiver sits in slot 1 and the new value in slot 2. Only the flag is
	/// pushed, hence the return of 1 rather than 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.String v;
			// Conversion runs before the assignment, so a failure inside checkType leaves name as
			// it was.
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Returns true plus the current total_money value, two results in all.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_money);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Slot 2 is read as System.Int32. A Lua value of 1500 is stored as 1500, and no range
			// or sign check happens here.
			SLua.LuaObject.checkType(l,2,out v);
			self.total_money=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Same shape as get_name, for the desc string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.desc);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.String v;
			// desc is stored exactly as checkType yields it; no length or content check is made
			// before the assignment.
			SLua.LuaObject.checkType(l,2,out v);
			self.desc=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// The five property_N getter/setter pairs differ only in the field they touch. Each getter
	/// returns 2 values and each setter returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_1(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Overwrites property_1 with the Int32 from slot 2 and makes no check against the other
	/// property fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_1(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_1=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// If slot 1 holds something other than a TypeHeroGod, the cast on the next line throws and the
	/// catch reports it through error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_2(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Writing property_2 leaves every other field of the instance untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_2(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads property_3 and pushes it after the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_3(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into property_3; the new value is visible to the next get_property_3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_3(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads property_4 and pushes it after the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_4(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_4);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into property_4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_4(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_4=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads property_5 and pushes it after the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_5(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_5);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into property_5; this is the last of the five property_N setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_5(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_5=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// need_id, need_type, need_num, need_money_id, need_money_num, need_item_num and need_item_id
	/// all follow this same pattern. Each setter reads an Int32 from slot 2 and each getter pushes
	/// the stored field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Assigns need_id without cross-checking need_type or need_num, so the three can be set in any
	/// order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes need_type after the flag, returning 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_type(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_type);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// need_type takes any Int32; this binding does not limit it to a set of allowed values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_type(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_type=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads need_num from the receiver and returns it with the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// A Lua assignment obj.need_num = 3 arrives with obj in slot 1 and 3 in slot 2. A later
	/// get_need_num then returns true, 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes need_money_id after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_money_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_money_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores the Int32 from slot 2 into need_money_id; need_money_num is a separate field and is
	/// not touched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_money_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_money_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes need_money_num after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_money_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_money_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into need_money_num as given, including zero or negative values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_money_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes need_item_num after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_item_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_item_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into need_item_num.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_item_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_item_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes need_item_id after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_item_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_item_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into need_item_id; need_item_num is set only through its own setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_item_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_item_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes total_souls after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_souls(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_souls);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into total_souls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_souls(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_souls=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes total_piece after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_piece(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_piece);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into total_piece.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_piece(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_piece=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes total_item after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_item);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into total_item.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_item=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Pushes god_level after the flag; this is the last getter that reg registers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_god_level(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.god_level);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Stores slot 2's Int32 into god_level as given, with no bounds applied.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_god_level(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.god_level=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Every addMember call must fall between getTypeTable, which opens the table they fill, and
	/// createTypeMetatable, which finishes the type.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroGod");
		// Key is registered by delegate alone, with no explicit name, so Lua sees it as a method
		// rather than a property.
		SLua.LuaObject.addMember(l,Key);
		// The string is the name Lua scripts use. The trailing true marks an instance member,
		// which matches the getters and setters calling checkSelf for a receiver.
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"total_money",get_total_money,set_total_money,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"property_1",get_property_1,set_property_1,true);
		SLua.LuaObject.addMember(l,"property_2",get_property_2,set_property_2,true);
		SLua.LuaObject.addMember(l,"property_3",get_property_3,set_property_3,true);
		SLua.LuaObject.addMember(l,"property_4",get_property_4,set_property_4,true);
		SLua.LuaObject.addMember(l,"property_5",get_property_5,set_property_5,true);
		SLua.LuaObject.addMember(l,"need_id",get_need_id,set_need_id,true);
		SLua.LuaObject.addMember(l,"need_type",get_need_type,set_need_type,true);
		SLua.LuaObject.addMember(l,"need_num",get_need_num,set_need_num,true);
		SLua.LuaObject.addMember(l,"need_money_id",get_need_money_id,set_need_money_id,true);
		SLua.LuaObject.addMember(l,"need_money_num",get_need_money_num,set_need_money_num,true);
		SLua.LuaObject.addMember(l,"need_item_num",get_need_item_num,set_need_item_num,true);
		SLua.LuaObject.addMember(l,"need_item_id",get_need_item_id,set_need_item_id,true);
		SLua.LuaObject.addMember(l,"total_souls",get_total_souls,set_total_souls,true);
		SLua.LuaObject.addMember(l,"total_piece",get_total_piece,set_total_piece,true);
		SLua.LuaObject.addMember(l,"total_item",get_total_item,set_total_item,true);
		SLua.LuaObject.addMember(l,"god_level",get_god_level,set_god_level,true);
		// Passes constructor and the CLR type. Unlike the manager binding, no parent type is
		// given.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeHeroGod));
	}
}
