/// <summary>
/// Exposes TypeGuildCopy to Lua through SLua as a constructor, a Key method and fifteen read-write
/// fields: name, award, copyid1 to copyid4, life1 to life4, moneyid, contribution_min,
/// contribution_max, exp and chapter. Each getter checks the receiver in slot 1, pushes true and
/// the field's current value, and returns 2. Each setter reads the new value from slot 2, assigns
/// the field, pushes only true, and returns 1. Exceptions go to SLua.LuaObject.error, whose return
/// value becomes the callback's result. reg binds every Lua name to its getter and setter as an
/// instance member and ends with createTypeMetatable, which names no parent type.
/// </summary>
public class Lua_TypeGuildCopy : SLua.LuaObject
{
	public Lua_TypeGuildCopy()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(nint l)
	{
		int result;
		try
		{
			// Construction takes no arguments from Lua. The object's fields keep TypeGuildCopy's
			// own initial values until a setter below changes them.
			TypeGuildCopy o = new TypeGuildCopy();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy self = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			// Key takes no argument, so only the receiver is read. If Key returns 7, Lua receives
			// true, 7.
			int o = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_name(nint l)
	{
		int result;
		try
		{
			// If checkSelf yields an object that isn't a TypeGuildCopy, this cast throws
			// InvalidCastException, which the catch below hands to error.
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The field is read at call time, so Lua sees any value stored since by a setter or by
			// C# code.
			SLua.LuaObject.pushValue(l, obj.name);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_name(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			string name;
			// In a Lua assignment copy.name = "x", the object sits in slot 1 and the new value in
			// slot 2, which is why the value is read from index 2.
			SLua.LuaObject.checkType(l, 2, out name);
			obj.name = name;
			SLua.LuaObject.pushValue(l, true);
			// A setter returns only the success flag, since an assignment gives Lua no value back.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_award(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// award is an int, so Lua receives true followed by a number.
			SLua.LuaObject.pushValue(l, obj.award);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_award(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int award;
			// The value is read into a local first, so award changes only after checkType has
			// returned.
			SLua.LuaObject.checkType(l, 2, out award);
			obj.award = award;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_copyid1(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// copyid1 through copyid4 are four separate int fields with the same getter and setter
			// shape, and each getter reads only its own field.
			SLua.LuaObject.pushValue(l, obj.copyid1);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_copyid1(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int copyid;
			// The local is named copyid in all four copyid setters, but each one assigns only its
			// own field, here copyid1.
			SLua.LuaObject.checkType(l, 2, out copyid);
			obj.copyid1 = copyid;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_copyid2(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Reads copyid2 the same way get_copyid1 reads copyid1, so Lua sees true followed by
			// the int.
			SLua.LuaObject.pushValue(l, obj.copyid2);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_copyid2(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int copyid;
			// Only copyid2 is written, and the other three copyid fields keep their values.
			SLua.LuaObject.checkType(l, 2, out copyid);
			obj.copyid2 = copyid;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_copyid3(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// copyid3 is read from the receiver checked in slot 1, not from any argument.
			SLua.LuaObject.pushValue(l, obj.copyid3);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_copyid3(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int copyid;
			// true is pushed only after the assignment, so a failure before this line leaves
			// copyid3 unchanged and reaches the catch instead.
			SLua.LuaObject.checkType(l, 2, out copyid);
			obj.copyid3 = copyid;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_copyid4(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The last of the copyid getters, pushing copyid4 after the success flag.
			SLua.LuaObject.pushValue(l, obj.copyid4);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_copyid4(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int copyid;
			// The value from slot 2 is stored as given. For example, Lua copy.copyid4 = 12 makes
			// copyid4 equal 12.
			SLua.LuaObject.checkType(l, 2, out copyid);
			obj.copyid4 = copyid;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_life1(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// life1 to life4 follow the same int getter and setter pattern as the copyid fields.
			// This one reads life1.
			SLua.LuaObject.pushValue(l, obj.life1);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_life1(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int life;
			// Every life setter uses a local named life, and here it goes to life1 only.
			SLua.LuaObject.checkType(l, 2, out life);
			obj.life1 = life;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_life2(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Pushes life2 as it stands at call time.
			SLua.LuaObject.pushValue(l, obj.life2);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_life2(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int life;
			// Assigns life2 from slot 2 and leaves life1, life3 and life4 untouched.
			SLua.LuaObject.checkType(l, 2, out life);
			obj.life2 = life;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_life3(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Reads life3 from the receiver and returns two values.
			SLua.LuaObject.pushValue(l, obj.life3);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_life3(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int life;
			// Writes life3 only after checkType has filled the local.
			SLua.LuaObject.checkType(l, 2, out life);
			obj.life3 = life;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_life4(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The last life getter, pushing life4.
			SLua.LuaObject.pushValue(l, obj.life4);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_life4(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int life;
			// Writes life4. Like the other setters, it returns 1 because only true is pushed.
			SLua.LuaObject.checkType(l, 2, out life);
			obj.life4 = life;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_moneyid(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// moneyid is an int field read directly from the receiver.
			SLua.LuaObject.pushValue(l, obj.moneyid);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_moneyid(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int moneyid;
			// moneyid is stored exactly as read from slot 2.
			SLua.LuaObject.checkType(l, 2, out moneyid);
			obj.moneyid = moneyid;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_contribution_min(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// contribution_min and contribution_max are separate fields with separate setters, so
			// assigning one never changes the other.
			SLua.LuaObject.pushValue(l, obj.contribution_min);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_contribution_min(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int contribution_min;
			// Stores contribution_min. For example, Lua copy.contribution_min = 10 leaves
			// contribution_max at its earlier value.
			SLua.LuaObject.checkType(l, 2, out contribution_min);
			obj.contribution_min = contribution_min;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_contribution_max(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Pushes contribution_max independently of contribution_min.
			SLua.LuaObject.pushValue(l, obj.contribution_max);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_contribution_max(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int contribution_max;
			// Stores contribution_max from slot 2 with no comparison against contribution_min
			// here.
			SLua.LuaObject.checkType(l, 2, out contribution_max);
			obj.contribution_max = contribution_max;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_exp(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// exp is another int field, and the getter pushes it after true.
			SLua.LuaObject.pushValue(l, obj.exp);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_exp(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int exp;
			// Assigns exp. A later get_exp call returns this value unless something else changes
			// it.
			SLua.LuaObject.checkType(l, 2, out exp);
			obj.exp = exp;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_chapter(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// chapter is the last field registered in reg, read the same way as the others.
			SLua.LuaObject.pushValue(l, obj.chapter);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_chapter(nint l)
	{
		int result;
		try
		{
			TypeGuildCopy obj = (TypeGuildCopy)SLua.LuaObject.checkSelf(l);
			int chapter;
			// Writes chapter, then pushes the success flag.
			SLua.LuaObject.checkType(l, 2, out chapter);
			obj.chapter = chapter;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(nint l)
	{
		// Opens the table named "TypeGuildCopy". Every addMember below adds to this table, so this
		// call must come first.
		SLua.LuaObject.getTypeTable(l, "TypeGuildCopy");
		// Key is added as a plain function. Lua must call it as copy:Key() so the object sits in
		// slot 1, where checkSelf reads it.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each property line pairs a Lua name with a getter and a setter, and true marks it as an
		// instance member, matching the checkSelf call in both. Lua copy.name reads through
		// get_name, and copy.name = v writes through set_name.
		SLua.LuaObject.addMember(l, "name", new LuaInterface.LuaCSFunction(get_name), new LuaInterface.LuaCSFunction(set_name), true);
		SLua.LuaObject.addMember(l, "award", new LuaInterface.LuaCSFunction(get_award), new LuaInterface.LuaCSFunction(set_award), true);
		SLua.LuaObject.addMember(l, "copyid1", new LuaInterface.LuaCSFunction(get_copyid1), new LuaInterface.LuaCSFunction(set_copyid1), true);
		SLua.LuaObject.addMember(l, "copyid2", new LuaInterface.LuaCSFunction(get_copyid2), new LuaInterface.LuaCSFunction(set_copyid2), true);
		SLua.LuaObject.addMember(l, "copyid3", new LuaInterface.LuaCSFunction(get_copyid3), new LuaInterface.LuaCSFunction(set_copyid3), true);
		SLua.LuaObject.addMember(l, "copyid4", new LuaInterface.LuaCSFunction(get_copyid4), new LuaInterface.LuaCSFunction(set_copyid4), true);
		SLua.LuaObject.addMember(l, "life1", new LuaInterface.LuaCSFunction(get_life1), new LuaInterface.LuaCSFunction(set_life1), true);
		SLua.LuaObject.addMember(l, "life2", new LuaInterface.LuaCSFunction(get_life2), new LuaInterface.LuaCSFunction(set_life2), true);
		SLua.LuaObject.addMember(l, "life3", new LuaInterface.LuaCSFunction(get_life3), new LuaInterface.LuaCSFunction(set_life3), true);
		SLua.LuaObject.addMember(l, "life4", new LuaInterface.LuaCSFunction(get_life4), new LuaInterface.LuaCSFunction(set_life4), true);
		// The Lua names match the C# field names one for one, so a field renamed in TypeGuildCopy
		// needs its string here and its callbacks changed together.
		SLua.LuaObject.addMember(l, "moneyid", new LuaInterface.LuaCSFunction(get_moneyid), new LuaInterface.LuaCSFunction(set_moneyid), true);
		SLua.LuaObject.addMember(l, "contribution_min", new LuaInterface.LuaCSFunction(get_contribution_min), new LuaInterface.LuaCSFunction(set_contribution_min), true);
		SLua.LuaObject.addMember(l, "contribution_max", new LuaInterface.LuaCSFunction(get_contribution_max), new LuaInterface.LuaCSFunction(set_contribution_max), true);
		SLua.LuaObject.addMember(l, "exp", new LuaInterface.LuaCSFunction(get_exp), new LuaInterface.LuaCSFunction(set_exp), true);
		SLua.LuaObject.addMember(l, "chapter", new LuaInterface.LuaCSFunction(get_chapter), new LuaInterface.LuaCSFunction(set_chapter), true);
		// This call comes after all members so the metatable covers the full table. constructor is
		// the function Lua calls to create an instance, and no parent type is passed.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildCopy));
	}
}
