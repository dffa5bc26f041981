/*
 * Exposes TypeSgwsChapterAward to Lua through SLua, using the same stack protocol as the chapter
 * binding: true followed by any result, or error's count on failure. reg attaches Key and
 * getter/setter pairs for four int fields (chapter, award, starnum and id), then builds the
 * metatable whose constructor callback makes a default instance.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_TypeSgwsChapterAward : LuaObject
{
	public Lua_TypeSgwsChapterAward()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		TypeSgwsChapterAward o;
		try
		{
			// Any Lua arguments are ignored; the new award record always comes from its
			// parameterless constructor.
			o = new TypeSgwsChapterAward();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
			// Key is called on the object found in slot 1, and its value is passed back unchanged
			// after the flag.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chapter(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.chapter);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chapter(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.chapter = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.award);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.award = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_starnum(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.starnum);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_starnum(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
		    int v;
			// All four setters read slot 2 as an int; for award.starnum = 3, the object sits in
			// slot 1 and the 3 in slot 2.
			checkType(l, 2, out v);
			self.starnum = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.id);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l)
	{
		try
		{
			var self = (TypeSgwsChapterAward)checkSelf(l);
		    int v;
			checkType(l, 2, out v);
			self.id = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l, "TypeSgwsChapterAward");
		// Key goes in as a method, while the four fields below are registered as instance members
		// with both a getter and a setter.
		addMember(l, Key);
		addMember(l, "chapter", get_chapter, set_chapter, true);
		addMember(l, "award", get_award, set_award, true);
		addMember(l, "starnum", get_starnum, set_starnum, true);
		addMember(l, "id", get_id, set_id, true);
		// Unlike the manager binding, this call passes no parent type.
		createTypeMetatable(l, constructor, typeof(TypeSgwsChapterAward));
	}
}
