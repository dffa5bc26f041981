/*
 * Exposes TypeSgwsChapter to Lua scripts through SLua. reg builds a type table, attaches Key and a
 * getter/setter pair for each of the fifteen data fields, then finishes with a metatable whose
 * constructor callback creates new instances. Every callback follows one stack protocol: it pushes
 * true, then any result, and returns how many values it pushed. If an exception occurs, it is
 * passed to error, and error's return value becomes the count instead. Callbacks locate the target
 * object with checkSelf, and setters read the new value from stack slot 2.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds no state of its own; every callback is static and works only on the Lua stack passed in as
/// l.
/// </summary>
public class Lua_TypeSgwsChapter : LuaObject
{
	public Lua_TypeSgwsChapter()
	{
	}

	/// <summary>
	/// The attribute lets the runtime hand this static method to native Lua as a callback, which
	/// ahead-of-time compiled platforms need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		TypeSgwsChapter o;
		try
		{
			// Arguments from Lua are never read, so a call with any arguments still yields a
			// default TypeSgwsChapter; the success flag plus the new object makes two results.
			o = new TypeSgwsChapter();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			// If the TypeSgwsChapter constructor throws, nothing has been pushed yet, and whatever
			// error returns is reported to Lua as the result count.
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls the instance's own Key with no arguments and returns its value after the flag; self is
	/// taken from slot 1, so Lua calls it with method syntax, e.g. chapter:Key().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			var ret = self.Key();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Each getter pushes the flag and then the current field value, and reports 2; the value is
	/// converted only by pushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chapterid(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.chapterid);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Each setter finds the object in slot 1 and the new value in slot 2, so for chapter.chapterid
	/// = 7 the 7 is read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chapterid(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			// If slot 2 cannot be read as an int, the assignment below is never reached and the
			// field keeps its old value.
			checkType(l, 2, out v);
			self.chapterid = v;
			pushValue(l, true);
			// Setters report only the flag and return 1, since an assignment gives no value back
			// to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.level3);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.level3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copyid(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.copyid);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.copyid = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_condition(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.condition);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_condition(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.condition = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_conditionvalue(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.conditionvalue);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_conditionvalue(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.conditionvalue = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_desc(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.desc);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// desc is the only field read as a string; every other setter in this class reads an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_desc(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    string v;
			checkType(l, 2, out v);
			self.desc = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_difficulty1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.difficulty1);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_difficulty1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.difficulty1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_difficulty2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.difficulty2);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_difficulty2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.difficulty2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_difficulty3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.difficulty3);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_difficulty3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.difficulty3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fighting1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.fighting1);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fighting1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.fighting1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fighting2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.fighting2);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fighting2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.fighting2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fighting3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.fighting3);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fighting3(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.fighting3 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.level1);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level1(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.level1 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.level2);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level2(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.level2 = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l)
	{
		// This getter follows the same pattern as the others, differing only in which member of
		// self is pushed; index here is an ordinary data field.
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.index);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapter)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.index = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// The table opened by getTypeTable is the one that each addMember fills and that
	/// createTypeMetatable finishes, so the three steps keep this order.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l, "TypeSgwsChapter");
		// Registered under its method name as a callable function, unlike the fields below, which
		// are registered with separate get and set callbacks.
		addMember(l, Key);
		// Each field is given a Lua name, a getter, a setter, and a true flag marking it as an
		// instance member; every field in this class uses true.
		addMember(l, "chapterid", get_chapterid, set_chapterid, true);
		addMember(l, "level3", get_level3, set_level3, true);
		addMember(l, "copyid", get_copyid, set_copyid, true);
		addMember(l, "condition", get_condition, set_condition, true);
		addMember(l, "conditionvalue", get_conditionvalue, set_conditionvalue, true);
		addMember(l, "desc", get_desc, set_desc, true);
		addMember(l, "difficulty1", get_difficulty1, set_difficulty1, true);
		addMember(l, "difficulty2", get_difficulty2, set_difficulty2, true);
		addMember(l, "difficulty3", get_difficulty3, set_difficulty3, true);
		addMember(l, "fighting1", get_fighting1, set_fighting1, true);
		addMember(l, "fighting2", get_fighting2, set_fighting2, true);
		addMember(l, "fighting3", get_fighting3, set_fighting3, true);
		addMember(l, "level1", get_level1, set_level1, true);
		addMember(l, "level2", get_level2, set_level2, true);
		addMember(l, "index", get_index, set_index, true);
		// constructor becomes the callback Lua uses to create instances, and
		// typeof(TypeSgwsChapter) ties the metatable to that C# type; no parent type is passed.
		createTypeMetatable(l, constructor, typeof(TypeSgwsChapter));
	}
}
