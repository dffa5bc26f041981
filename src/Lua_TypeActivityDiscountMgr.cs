/// <summary>
/// Exposes three table-backed configuration types to Lua through SLua: a manager of discount
/// records, group-purchase records with their manager, and group-score records. Each wrapper class
/// pairs static callbacks with a reg method that builds the Lua type table from them. A callback
/// takes the receiver and arguments off the Lua stack, calls the matching C# member and pushes the
/// results back. Every callback follows one protocol: on success it pushes true, then any result,
/// and returns how many values it pushed; on any exception it hands the exception to error and
/// returns that instead. reg must run against a live Lua state before scripts can name these types.
/// </summary>
public class Lua_TypeActivityDiscountMgr : SLua.LuaObject {
	public Lua_TypeActivityDiscountMgr()
	{}
	/// <summary>
	/// Backs a Lua call on the type itself. No Lua arguments are read, so any that are passed are
	/// ignored, and a fresh manager comes from the parameterless constructor. It returns 2 because
	/// exactly two values go on the stack: the success flag and the new object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeActivityDiscountMgr o;
				o=new TypeActivityDiscountMgr();
			// The leading true is the success flag the binding protocol expects before any real
			// result; when an exception is caught, error takes its place.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Any exception, whether from construction or from reading the stack, is reported back
			// to Lua through error, so it does not propagate out of the callback into the Lua
			// runtime.
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// Lua calls this as mgr:MakeKey(record). checkSelf takes the manager from stack slot 1 and the
    /// record comes from slot 2. The int key the manager computes for that record is pushed after
    /// the flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int MakeKey(System.IntPtr l) {
		try {
			TypeActivityDiscountMgr self=(TypeActivityDiscountMgr)SLua.LuaObject.checkSelf(l);
			TypeActivityDiscount a1;
			SLua.LuaObject.checkType<TypeActivityDiscount>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Only the receiver is read, with no further arguments, and the manager's indexRead result is
	/// forwarded unchanged as an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeActivityDiscountMgr self=(TypeActivityDiscountMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// Pushes whatever string the manager's TablePath returns; the binding adds no prefix or other
    /// processing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int TablePath(System.IntPtr l) {
		try {
			TypeActivityDiscountMgr self=(TypeActivityDiscountMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// Reads one int from slot 2 and returns the manager's array of discount records. For
    /// mgr:GetItemAt(3), the manager sits in slot 1 and 3 sits in slot 2. The group-purchase
    /// manager's GetItemAt differs: it reads two ints.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetItemAt(System.IntPtr l) {
		try {
			TypeActivityDiscountMgr self=(TypeActivityDiscountMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The whole array goes out as one stack value after the flag, so Lua receives a single
			// result rather than one value per record.
			TypeActivityDiscount[] ret=self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// This static getter reads no receiver, so scripts read TypeActivityDiscountMgr.It straight
	/// from the type table. The callback pushes whatever instance the static It holds at the moment
	/// of the read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, TypeActivityDiscountMgr.It);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// getTypeTable must come first so the addMember calls below have a table to fill.
    /// createTypeMetatable comes last and turns the filled table into the type's metatable, so the
    /// order of these three steps cannot be swapped.
    /// </summary>
    public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeActivityDiscountMgr");
		// When only the delegate is passed, the method is registered under the callback's own
		// name, so the Lua name matches the C# method name exactly.
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
        SLua.LuaObject.addMember(l,TablePath);
        SLua.LuaObject.addMember(l,GetItemAt);
        // It is registered with a getter, no setter and false, which makes it a static, read-only
        // member: scripts can read it, but an assignment has no setter to reach.
        SLua.LuaObject.addMember(l, "It", get_It, null, false);
        // Naming TableManager<System.Int32, TypeActivityDiscount> as the base type makes lookups
        // that miss the members above continue on the base type's own binding. Members of the
        // generic manager are reached that way rather than through this class.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeActivityDiscountMgr),typeof(TableManager<System.Int32, TypeActivityDiscount>));
    }
}

/// <summary>
/// Binds one group-purchase record to Lua: a Key method plus read-write access to each int field.
/// Every field is handled by a getter and setter pair of the same shape.
/// </summary>
public class Lua_TypeActivityGroupPurchase : SLua.LuaObject {
	public Lua_TypeActivityGroupPurchase()
	{}
	/// <summary>
	/// Arguments are ignored here, as in the manager constructors, and a record built by the
	/// parameterless constructor is pushed, with its fields at whatever that constructor leaves
	/// them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeActivityGroupPurchase o;
				o=new TypeActivityGroupPurchase();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Returns the record's own key and takes no arguments. Compare MakeKey on the manager, which
	/// derives a key from a record passed in as an argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			TypeActivityGroupPurchase self=(TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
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
	/// Every getter reads the receiver from slot 1 and returns 2 values, the flag and the field's
	/// current value, so rec.award_type in Lua yields the int directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award_type(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.award_type);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Setters return 1, not 2, because only the success flag is pushed. The new value comes from
    /// slot 2: rec.award_type = 4 arrives as the record in slot 1 and 4 in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_award_type(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // If reading slot 2 as System.Int32 throws, the assignment below is skipped and the
            // field keeps its old value.
            SLua.LuaObject.checkType(l, 2, out v);
            self.award_type = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_buy_times(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // buy_times is pushed as a plain int with no conversion, like every field on this
            // record.
            SLua.LuaObject.pushValue(l, self.buy_times);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_buy_times(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // Nothing in this setter checks the range, so zero or negative values from Lua are
            // stored as given.
            self.buy_times = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_item_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // item_id is exposed under its C# spelling, with the underscore, and Lua must use that
            // exact name.
            SLua.LuaObject.pushValue(l, self.item_id);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_item_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.item_id = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_item_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // item_num has the same read path as the other fields; the value is the current one at
            // the moment of the call, not a cached copy made at registration.
            SLua.LuaObject.pushValue(l, self.item_num);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_item_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.item_num = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// discount passes through as the raw int field; the binding does no scaling or percentage
    /// conversion.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_discount(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.discount);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_discount(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // The stored discount is whatever int Lua supplied, for example 80 stays 80.
            self.discount = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_need_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // need_num is read per call, so a script that sets it and then reads it back sees its
            // own write.
            SLua.LuaObject.pushValue(l, self.need_num);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_need_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.need_num = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_money_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // money_num is an Int32 on both the read and write path; no wider numeric type is
            // involved here.
            SLua.LuaObject.pushValue(l, self.money_num);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_money_num(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.money_num = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_use_max(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.use_max);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_use_max(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // As with every setter here, the write goes straight to the field with no check
            // against other fields such as buy_times.
            self.use_max = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // id is read the same way as the data fields.
            SLua.LuaObject.pushValue(l, self.id);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupPurchase self = (TypeActivityGroupPurchase)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // id is writable from Lua like every other field, and this setter does not recheck the
            // record's place in any manager table.
            self.id = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Each property is registered with its getter, its setter and true, which marks it as an
    /// instance member reached through a record object, unlike the static It on the managers.
    /// </summary>
    static public void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "TypeActivityGroupPurchase");
        // Key is registered as a method, so scripts call rec:Key() rather than reading it as a
        // field.
        SLua.LuaObject.addMember(l, Key);
		SLua.LuaObject.addMember(l,"award_type",get_award_type,set_award_type,true);
		SLua.LuaObject.addMember(l,"buy_times",get_buy_times,set_buy_times,true);
		SLua.LuaObject.addMember(l,"item_id",get_item_id,set_item_id,true);
		SLua.LuaObject.addMember(l,"item_num",get_item_num,set_item_num,true);
		SLua.LuaObject.addMember(l,"discount",get_discount,set_discount,true);
		SLua.LuaObject.addMember(l,"need_num",get_need_num,set_need_num,true);
		SLua.LuaObject.addMember(l,"money_num",get_money_num,set_money_num,true);
		SLua.LuaObject.addMember(l,"use_max",get_use_max,set_use_max,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// Unlike the manager bindings, no base type is given here, so record objects inherit
		// nothing through another type's binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeActivityGroupPurchase));
	}
}

/// <summary>
/// Mirrors the discount-manager binding for group-purchase records. It differs only in the record
/// type it handles and in GetItemAt taking two int arguments.
/// </summary>
public class Lua_TypeActivityGroupPurchaseMgr : SLua.LuaObject {
	public Lua_TypeActivityGroupPurchaseMgr()
	{}
	/// <summary>
	/// Ignores Lua arguments and pushes a new manager built with the parameterless constructor; the
	/// static It is a separate instance reached through its own getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeActivityGroupPurchaseMgr o;
				o=new TypeActivityGroupPurchaseMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// The record comes from slot 2 and must be a TypeActivityGroupPurchase; the manager computes
    /// the int key it returns after the flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int MakeKey(System.IntPtr l) {
		try {
			TypeActivityGroupPurchaseMgr self=(TypeActivityGroupPurchaseMgr)SLua.LuaObject.checkSelf(l);
			TypeActivityGroupPurchase a1;
			SLua.LuaObject.checkType<TypeActivityGroupPurchase>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Forwards the manager's indexRead result as an int and takes nothing beyond the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeActivityGroupPurchaseMgr self=(TypeActivityGroupPurchaseMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// Returns the manager's table path string unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int TablePath(System.IntPtr l) {
		try {
			TypeActivityGroupPurchaseMgr self=(TypeActivityGroupPurchaseMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
    /// <summary>
    /// Arguments map to stack slots in call order. mgr:GetItemAt(2, 5) puts 2 in slot 2 as a1 and 5
    /// in slot 3 as a2, and both are passed to the manager unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetItemAt(System.IntPtr l) {
		try {
			TypeActivityGroupPurchaseMgr self=(TypeActivityGroupPurchaseMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			// The returned array is pushed as one value after the flag, the same as in the
			// discount manager.
			TypeActivityGroupPurchase[] ret=self.GetItemAt(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Static read with no receiver, so scripts use TypeActivityGroupPurchaseMgr.It without
	/// creating an instance first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, TypeActivityGroupPurchaseMgr.It);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Registration follows the same order as the discount manager: open the type table, add the
    /// members, then create the metatable.
    /// </summary>
    public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeActivityGroupPurchaseMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
        SLua.LuaObject.addMember(l,TablePath);
        SLua.LuaObject.addMember(l,GetItemAt);
        // false marks It as static, and the null setter makes it read-only from Lua.
        SLua.LuaObject.addMember(l, "It", get_It, null, false);
        // The base type TableManager<System.Int32, TypeActivityGroupPurchase> supplies inherited
        // members through its own binding, as it does for the discount manager.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeActivityGroupPurchaseMgr),typeof(TableManager<System.Int32, TypeActivityGroupPurchase>));
    }
}

/// <summary>
/// Binds one group-score record in the same shape as the group-purchase record: a Key method plus
/// int fields that can be read and written. Here itemid and itemnum have no underscores, unlike
/// item_id and item_num on the group-purchase record, and Lua must use these exact spellings.
/// </summary>
public class Lua_TypeActivityGroupScore : SLua.LuaObject {
	public Lua_TypeActivityGroupScore()
	{}
	/// <summary>
	/// Pushes a default record and ignores any arguments passed from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeActivityGroupScore o;
				o=new TypeActivityGroupScore();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Returns this record's key with no arguments, as rec:Key() in Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			TypeActivityGroupScore self=(TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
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
	/// Getter protocol: the receiver comes from slot 1, and two values go back, the flag and the
	/// int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award_type(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.award_type);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Setters push only the flag and return 1, with the new value taken from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_award_type(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.award_type = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_need_score(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // need_score is pushed as the raw stored int.
            SLua.LuaObject.pushValue(l, self.need_score);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_need_score(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // No check ties need_score to the other fields, so any Int32 that Lua supplies is
            // stored.
            self.need_score = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_itemid(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // itemid is read through its exact field name, with no underscore.
            SLua.LuaObject.pushValue(l, self.itemid);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_itemid(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // As on the other setters, if the conversion in the line above throws, this write does
            // not happen.
            self.itemid = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_itemnum(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.itemnum);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_itemnum(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // itemnum is stored as given; zero or negative values are accepted, since no check
            // runs here.
            self.itemnum = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.id);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(System.IntPtr l) {
        try
        {
            TypeActivityGroupScore self = (TypeActivityGroupScore)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // Changing id only rewrites this field; the setter touches nothing else.
            self.id = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Opens the GroupScore type table; the addMember calls that follow fill it before
    /// createTypeMetatable finishes it.
    /// </summary>
    static public void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "TypeActivityGroupScore");
        SLua.LuaObject.addMember(l, Key);
		SLua.LuaObject.addMember(l,"award_type",get_award_type,set_award_type,true);
		SLua.LuaObject.addMember(l,"need_score",get_need_score,set_need_score,true);
		SLua.LuaObject.addMember(l,"itemid",get_itemid,set_itemid,true);
		SLua.LuaObject.addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// No base type is passed, so the members above are the only ones registered for this type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeActivityGroupScore));
	}
}
