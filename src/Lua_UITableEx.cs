/// <summary>
/// Exposes a UITableEx component to Lua through SLua. Each static function takes the component from
/// the Lua stack with checkSelf and reads typed arguments from stack slots 2 and 3. It then calls
/// or assigns on the component and pushes true as a success flag, followed by any value read back.
/// The int it returns is the number of values pushed. Any exception, including a failed cast or a
/// failed argument check, goes to SLua.LuaObject.error, whose return value becomes the count
/// instead. reg binds these functions by name into the type table for a given Lua state.
/// </summary>
public class Lua_UITableEx : SLua.LuaObject
{
	public Lua_UITableEx()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int setDataNumber(System.IntPtr l)
	{
		int result;
		try
		{
			// The cast throws when the Lua value is a different component type, and the catch
			// below turns that into a script error.
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			int itemCount;
			SLua.LuaObject.checkType(l, 2, out itemCount);
			// Returns 2 because the stack holds the success flag followed by the int that
			// setDataNumber reports back.
			int d = uITableEx.setDataNumber(itemCount);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int setItemSizeChange(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			int index;
			SLua.LuaObject.checkType(l, 2, out index);
			int sizeV;
			SLua.LuaObject.checkType(l, 3, out sizeV);
			uITableEx.setItemSizeChange(index, sizeV);
			SLua.LuaObject.pushValue(l, true);
			// Only the success flag is pushed here, so the count is 1.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int RefreshView(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			int index;
			SLua.LuaObject.checkType(l, 2, out index);
			int op;
			SLua.LuaObject.checkType(l, 3, out op);
			// Both ints are passed through unchecked, so any range rules belong to
			// UITableEx.RefreshView.
			uITableEx.RefreshView(index, op);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_item(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The GameObject is pushed after the flag, so a script receives it as the second
			// value.
			SLua.LuaObject.pushValue(l, uITableEx.item);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_item(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject item;
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 2, out item);
			uITableEx.item = item;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_offset(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, uITableEx.offset);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_offset(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			int offset;
			SLua.LuaObject.checkType(l, 2, out offset);
			uITableEx.offset = offset;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemContent(System.IntPtr l)
	{
		int result;
		try
		{
			UITableEx uITableEx = (UITableEx)SLua.LuaObject.checkSelf(l);
			UITableEx.ItemContent itemContent;
			// The returned code picks how the Lua function is applied: 0 replaces the delegate, 1
			// adds to it, 2 removes from it. For example, a code of 1 appends the Lua callback
			// after any handlers already attached. Any other code leaves itemContent unchanged but
			// still reports success.
			int num = SLua.LuaDelegation.checkDelegate(l, 2, out itemContent);
			if (num == 0)
			{
				uITableEx.itemContent = itemContent;
			}
			else if (num == 1)
			{
				uITableEx.itemContent += itemContent;
			}
			else if (num == 2)
			{
				uITableEx.itemContent -= itemContent;
			}
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	public static void reg(System.IntPtr l)
	{
		// This opens the table that the following addMember calls fill, so it has to run before
		// them.
		SLua.LuaObject.getTypeTable(l, "UITableEx");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_UITableEx.setDataNumber));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_UITableEx.setItemSizeChange));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Lua_UITableEx.RefreshView));
		SLua.LuaObject.addMember(l, "item", new LuaInterface.LuaCSFunction(Lua_UITableEx.get_item), new LuaInterface.LuaCSFunction(Lua_UITableEx.set_item), true);
		SLua.LuaObject.addMember(l, "offset", new LuaInterface.LuaCSFunction(Lua_UITableEx.get_offset), new LuaInterface.LuaCSFunction(Lua_UITableEx.set_offset), true);
		// The getter is null, so scripts can attach or replace the content callback but never read
		// it back.
		SLua.LuaObject.addMember(l, "itemContent", null, new LuaInterface.LuaCSFunction(Lua_UITableEx.set_itemContent), true);
		// This runs last, after every member has been added, and names MonoBehaviour as the base
		// type of UITableEx.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(UITableEx), typeof(UnityEngine.MonoBehaviour));
	}
}
