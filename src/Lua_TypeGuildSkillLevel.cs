/*
 * Exposes TypeGuildSkillLevel objects to Lua: reg builds a type table that names a Key method and
 * twenty-eight int properties, then ties it to constructor so Lua code can create, read and write
 * these objects. Every entry point is a static callback that receives the Lua state, finds its
 * target object at stack index 1 through checkSelf, and answers by pushing values and returning
 * how many it pushed. A leading true comes before any result, so getters and Key return 2 and
 * setters return 1. Exceptions are caught inside each callback and handed to error, so none
 * escapes the callback. The class holds no fields, so reg is the only setup needed before Lua code
 * uses the type.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Wraps TypeGuildSkillLevel for Lua without holding any state of its own; every member that does
/// work is static and receives the Lua state as its only parameter.
/// </summary>
public class Lua_TypeGuildSkillLevel : LuaObject {
	/// <summary>
	/// Instances of the wrapper carry nothing, since all binding work happens in the static
	/// callbacks below.
	/// </summary>
	public Lua_TypeGuildSkillLevel() {}

	/// <summary>
	/// MonoPInvokeCallback lets a static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation, where a plain delegate cannot be called back into; each callback
	/// here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Arguments passed from Lua are never read, so a call with extra arguments still
			// builds the object the parameterless constructor gives.
			TypeGuildSkillLevel o;
			o = new TypeGuildSkillLevel();
			// The status true goes first and the new object second; returning 2 tells Lua both
			// values are results, in that order.
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Whatever error returns is passed straight back as the result count, so the Lua
			// caller sees the failure in place of the object.
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the object at stack index 1; if that slot holds another type, the
			// cast throws InvalidCastException, which lands in the catch below.
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			// Key is called on the live object each time, so the Int32 pushed reflects its state
			// at the moment of the call.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			// Example: Lua reading obj.skill_1 arrives with obj alone on the stack; this pushes
			// true, then the field's int, and returns 2.
			pushValue(l,true);
			pushValue(l,self.skill_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// Index 2 holds the value because index 1 is the object itself. Example: obj.skill_1 =
			// 5 gives the stack obj, 5, so v becomes 5.
			checkType(l,2,out v);
			// The assignment runs only after checkType has produced v, so a failed read skips it
			// and the field keeps its old value.
			self.skill_1=v;
			pushValue(l,true);
			// Only the status is returned; the new value is not pushed back to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// Int32 is a value type, so Lua receives a copy: changing the Lua number afterwards
			// does not touch the field.
			pushValue(l,self.needexp_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// No range check is applied, so zero and negative numbers are stored exactly as given.
			checkType(l,2,out v);
			self.needexp_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// neednum_1 follows the same read pattern as skill_1: status first, then the current
			// int.
			pushValue(l,self.neednum_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// Like the other setters, this reads one value at index 2; any further arguments on
			// the stack are ignored.
			checkType(l,2,out v);
			self.neednum_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// needexp_1 is read fresh on every access; nothing is cached between calls.
			pushValue(l,self.needexp_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// The skill, neednum and needexp properties each come in nine numbered forms, 1 to 9,
			// and every pair of getter and setter has this same shape.
			pushValue(l,self.skill_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// A non-self first argument fails in checkSelf before the value at index 2 is ever
			// read.
			checkType(l,2,out v);
			self.skill_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// Returning 2 matches the two pushes above; a count that disagreed with them would
			// hand Lua the wrong values.
			pushValue(l,self.needexp_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// skill_3 is written directly onto the object, so any C# code holding the same
			// instance sees the new value at once.
			checkType(l,2,out v);
			self.skill_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// Reads skill_4 the same way as the earlier getters, with true pushed ahead of the
			// value.
			pushValue(l,self.skill_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// needexp_4 accepts the full Int32 range from Lua without clamping.
			checkType(l,2,out v);
			self.needexp_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// The value pushed is whatever needexp_5 holds now, including zero if it was never
			// set.
			pushValue(l,self.needexp_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Because v is assigned only on success, a bad argument leaves skill_6 unchanged
			// rather than half-written.
			self.skill_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// skill_7 is pushed as a Lua number like every other int property here.
			pushValue(l,self.skill_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// needexp_7 is set only through this path from Lua; C# code can still write the field
			// directly.
			self.needexp_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// Status true precedes the value here too, keeping needexp_8 consistent with the other
			// getters.
			pushValue(l,self.needexp_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// skill_9 is the last of the nine numbered skill fields; its setter behaves like the
			// rest.
			self.skill_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// level is the one property with no number suffix, yet it is read exactly like the
			// numbered ones.
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// level gets no check against the other fields; any int, including negative, is
			// stored.
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that the following addMember calls fill; it has to come
		// before them so the members land on this type.
		getTypeTable(l,"TypeGuildSkillLevel");
		// Key is added as a plain callable member, so Lua invokes it as a method instead of
		// reading it as a property.
		addMember(l,new LuaCSFunction(Key));
		// Each addMember pairs a Lua-visible name with its getter and setter; the trailing true
		// registers the pair as an instance property, read through an object.
		addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		addMember(l,"needexp_9",get_needexp_9,set_needexp_9,true);
		addMember(l,"neednum_1",get_neednum_1,set_neednum_1,true);
		addMember(l,"needexp_1",get_needexp_1,set_needexp_1,true);
		addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		addMember(l,"neednum_2",get_neednum_2,set_neednum_2,true);
		addMember(l,"needexp_2",get_needexp_2,set_needexp_2,true);
		addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		addMember(l,"neednum_3",get_neednum_3,set_neednum_3,true);
		addMember(l,"needexp_3",get_needexp_3,set_needexp_3,true);
		addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		addMember(l,"neednum_4",get_neednum_4,set_neednum_4,true);
		addMember(l,"needexp_4",get_needexp_4,set_needexp_4,true);
		addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		addMember(l,"neednum_5",get_neednum_5,set_neednum_5,true);
		addMember(l,"needexp_5",get_needexp_5,set_needexp_5,true);
		addMember(l,"skill_6",get_skill_6,set_skill_6,true);
		addMember(l,"neednum_6",get_neednum_6,set_neednum_6,true);
		addMember(l,"needexp_6",get_needexp_6,set_needexp_6,true);
		addMember(l,"skill_7",get_skill_7,set_skill_7,true);
		addMember(l,"neednum_7",get_neednum_7,set_neednum_7,true);
		addMember(l,"needexp_7",get_needexp_7,set_needexp_7,true);
		addMember(l,"skill_8",get_skill_8,set_skill_8,true);
		addMember(l,"neednum_8",get_neednum_8,set_neednum_8,true);
		addMember(l,"needexp_8",get_needexp_8,set_needexp_8,true);
		addMember(l,"skill_9",get_skill_9,set_skill_9,true);
		addMember(l,"neednum_9",get_neednum_9,set_neednum_9,true);
		// Twenty-eight properties are registered in all: nine each of skill, neednum and needexp,
		// plus level.
		addMember(l,"level",get_level,set_level,true);
		// Runs last so the finished table is bound to constructor and to the TypeGuildSkillLevel
		// type, letting Lua create objects and look up these members on them.
		createTypeMetatable(l,constructor, typeof(TypeGuildSkillLevel));
	}
}
