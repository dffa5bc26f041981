/// <summary>
/// Exposes TypeHerosoulsLink objects to Lua through SLua: a constructor, the instance method Key,
/// and a getter and setter pair for each of its string and integer fields. Each callback receives
/// the Lua state pointer and, except the constructor, reads the target object from stack slot 1
/// with checkSelf. On success it pushes true, then any result, and returns the number of values it
/// pushed; exceptions go to SLua's error helper instead. The reg method fills the type table named
/// "TypeHerosoulsLink" and then builds its metatable, so reg must run against a state before Lua
/// code can create or index these objects.
/// </summary>
public class Lua_TypeHerosoulsLink : SLua.LuaObject
{
	public Lua_TypeHerosoulsLink()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// Builds a fresh object with the parameterless constructor; no Lua arguments are read,
			// so values passed to the constructor call have no effect on the new object.
			TypeHerosoulsLink _this = new TypeHerosoulsLink();
			// The leading true is the status value that comes before any result, so a successful
			// construction reports two values: the flag and the new object.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, _this);
			return 2;
		}
		catch (System.Exception e)
		{
			// Any exception, including one thrown by the construction itself, is passed to SLua's
			// error helper, and its return value becomes the count this callback reports to Lua.
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		try
		{
			// The receiver comes from stack slot 1, so Lua must call this as a method (obj:Key());
			// if the object there is another C# type the cast throws and control lands in the
			// catch below.
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			// Key's integer result is passed straight through; this binding neither caches nor
			// checks it.
			System.Int32 ret = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_name(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			// Getters push two values, true then the field, and return 2; the field is read on
			// every call, so Lua sees the current C# value rather than a copy taken earlier.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.name);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_name(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.String v;
			// The new value is read from slot 2, after the receiver in slot 1; for obj.name = "x"
			// this setter runs with obj at 1 and "x" at 2. Because the assignment comes after the
			// read, a read that throws leaves the field unchanged.
			SLua.LuaObject.checkType(l, 2, out v);
			self.name = v;
			SLua.LuaObject.pushValue(l, true);
			// Setters push only the status flag and return 1, since an assignment has no value to
			// hand back.
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_desc2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// desc2 is a string field, read fresh from the object on each call like every other
			// getter here.
			SLua.LuaObject.pushValue(l, self.desc2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_desc2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.String v;
			// Same string read as set_name; desc2, icon and desc1 are the other string-typed
			// fields and use this same overload of checkType.
			SLua.LuaObject.checkType(l, 2, out v);
			self.desc2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_icon(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// icon is handed to Lua as the stored string; this binding does not resolve or load
			// anything from it.
			SLua.LuaObject.pushValue(l, self.icon);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_icon(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The assignment replaces the stored string outright; the object keeps no previous
			// value.
			self.icon = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_quality(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.quality);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_quality(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Integer fields use the Int32 overload of checkType; a Lua statement obj.quality = 3
			// reaches here with 3 in slot 2 and stores 3.
			SLua.LuaObject.checkType(l, 2, out v);
			self.quality = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The three itemid fields are independent Int32 values, each with its own accessor
			// pair; nothing in this binding relates one to another.
			SLua.LuaObject.pushValue(l, self.itemid1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Only itemid1 changes; itemid2 and itemid3 keep their values.
			self.itemid1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid3(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid3);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid3(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid3 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyid1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// propertyid1 and propertyvalue1 are exposed as separate members, so Lua can read
			// either one alone.
			SLua.LuaObject.pushValue(l, self.propertyid1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyid1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Each field is set on its own; no code here keeps propertyid1 consistent with
			// propertyvalue1 or with the second group's fields, so a script that changes one must
			// update the others itself.
			self.propertyid1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyvalue1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyvalue1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyvalue1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The value is stored exactly as read from slot 2, with no scaling or range check in
			// this binding.
			self.propertyvalue1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_camp1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// camp1 is pushed as a plain integer.
			SLua.LuaObject.pushValue(l, self.camp1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_camp1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.camp1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_is_percent1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// is_percent1 is an Int32 and is pushed to Lua as a number, not a boolean.
			SLua.LuaObject.pushValue(l, self.is_percent1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_is_percent1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// is_percent1 is stored as Int32 rather than bool, and this setter does an Int32 read,
			// so how a Lua boolean in slot 2 is handled is decided by checkType, not here.
			self.is_percent1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_level_up1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// level_up1 is returned as stored; nothing here derives it from other fields.
			SLua.LuaObject.pushValue(l, self.level_up1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_level_up1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.level_up1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_desc1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.desc1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_desc1(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			// desc1 uses the same string read as the other text fields; it is independent of
			// desc2.
			self.desc1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyid2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Accessors for the second group (propertyid2 through level_up2) mirror the first
			// group field by field; a change to the pattern of one group should be repeated in the
			// other.
			SLua.LuaObject.pushValue(l, self.propertyid2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyid2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.propertyid2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyvalue2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyvalue2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyvalue2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// propertyvalue2 is written without touching propertyid2, in the same way as the first
			// group.
			self.propertyvalue2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_camp2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.camp2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_camp2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// camp2 changes independently of camp1.
			self.camp2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_is_percent2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.is_percent2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_is_percent2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Like is_percent1, is_percent2 goes through the Int32 read rather than a boolean one.
			self.is_percent2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_level_up2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.level_up2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_level_up2(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// level_up2 is written on its own, with no check against level_up1.
			self.level_up2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// id is pushed as its stored integer; it is a separate field from the value Key()
			// returns.
			SLua.LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// This setter changes only id; whatever Key() computes is not recomputed or stored
			// here.
			self.id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(System.IntPtr l)
	{
		// getTypeTable opens the table for the given name and each following addMember call adds
		// to it until createTypeMetatable, so these steps must stay in this order.
		getTypeTable(l, "TypeHerosoulsLink");
		// Key is registered as a callable method under its own name, without a getter/setter pair.
		addMember(l, Key);
		// The string is the member name Lua code indexes and must match it exactly; the true flag
		// marks an instance member, unlike It in the manager binding, which passes false.
		addMember(l, "name", get_name, set_name, true);
		addMember(l, "desc2", get_desc2, set_desc2, true);
		addMember(l, "icon", get_icon, set_icon, true);
		addMember(l, "quality", get_quality, set_quality, true);
		addMember(l, "itemid1", get_itemid1, set_itemid1, true);
		addMember(l, "itemid2", get_itemid2, set_itemid2, true);
		addMember(l, "itemid3", get_itemid3, set_itemid3, true);
		addMember(l, "propertyid1", get_propertyid1, set_propertyid1, true);
		addMember(l, "propertyvalue1", get_propertyvalue1, set_propertyvalue1, true);
		addMember(l, "camp1", get_camp1, set_camp1, true);
		addMember(l, "is_percent1", get_is_percent1, set_is_percent1, true);
		addMember(l, "level_up1", get_level_up1, set_level_up1, true);
		addMember(l, "desc1", get_desc1, set_desc1, true);
		addMember(l, "propertyid2", get_propertyid2, set_propertyid2, true);
		addMember(l, "propertyvalue2", get_propertyvalue2, set_propertyvalue2, true);
		addMember(l, "camp2", get_camp2, set_camp2, true);
		addMember(l, "is_percent2", get_is_percent2, set_is_percent2, true);
		addMember(l, "level_up2", get_level_up2, set_level_up2, true);
		// id goes last among the fields, but member order inside the table does not affect lookup
		// by name.
		addMember(l, "id", get_id, set_id, true);
		// Closes registration: the metatable is created with constructor as the creation callback
		// and typeof(TypeHerosoulsLink) binding it to the C# type; no base type is passed, unlike
		// in the manager binding.
		createTypeMetatable(l, constructor, typeof(TypeHerosoulsLink));
	}
}
