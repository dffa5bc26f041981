/*
 * Bridges TypeResetCost objects into a Lua state through SLua. reg builds a type table with one
 * method, Key, and fifty-two Int32 properties, each backed by a static getter and setter, then
 * seals it with a metatable whose call handler is constructor. Every wrapper follows one protocol:
 * it takes the object from stack slot 1, reads a new value from slot 2 when writing, pushes true
 * ahead of any results and returns how many values it pushed. Exceptions raised inside a wrapper
 * are caught and passed to error rather than left to cross back into native Lua code. The wrappers
 * keep no state; all data lives on the TypeResetCost instances.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Inherits from LuaObject the stack helpers used throughout (pushValue, checkSelf, checkType,
/// error) and the registration helpers that reg uses. Every wrapper is static, so native Lua code
/// can call it directly through a LuaCSFunction delegate.
/// </summary>
public class Lua_TypeResetCost : LuaObject {
	public Lua_TypeResetCost() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into through a
	/// LuaCSFunction delegate. Under ahead-of-time compilation such as IL2CPP, static callbacks
	/// need this attribute, so every wrapper below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Runs when Lua calls the type as a function, through the metatable that reg sets up. No
		// argument Lua passes is read, so TypeResetCost() and TypeResetCost(5) both yield a
		// default-constructed object.
		try {
			TypeResetCost o;
			o=new TypeResetCost();
			// The leading true is the success flag that every wrapper pushes before its results.
			// The object follows it, so the returned count of 2 covers both values.
			pushValue(l,true);
			// pushValue hands the new object to SLua, which gives Lua a handle to it. From then on
			// checkSelf in the other wrappers can recover the object from slot 1.
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Passes the exception to error and returns whatever error returns, so the result
			// count matches what error pushed. Catching here also keeps a managed exception from
			// unwinding through native Lua frames.
			return error(l,e);
		}
	}

	/// <summary>
	/// Called from Lua as obj:Key(), so the object arrives in slot 1 and no other argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Key(IntPtr l) {
		try {
			// checkSelf fetches the object at slot 1. If that is some other wrapped type, the cast
			// throws InvalidCastException, which the catch below routes to error like any other
			// failure.
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			// The Int32 comes from TypeResetCost.Key itself. The wrapper caches nothing, so each
			// Lua call runs Key again.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			// Two values go back: true, then the key. A Key of 301, for example, reaches Lua as
			// the pair true, 301.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Getter for funcid4, reached when Lua reads obj.funcid4. The same shape repeats for every
	/// property below, differing only in the field it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid4(IntPtr l) {
		try {
			// The object is again taken from slot 1, and the getter reads no other argument.
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			// The field value is pushed unchanged, so a stored cost of 0 or a negative number
			// reaches Lua exactly as stored.
			pushValue(l,self.funcid4);
			// Returning 2 makes Lua take both the true flag and the value. With funcid4 set to
			// 150, the read yields true, 150.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Setter for funcid4, reached when Lua assigns obj.funcid4 = value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid4(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value because slot 1 holds the object. checkType converts
			// it to Int32, and a value it cannot read as a number fails here, before the field is
			// touched.
			checkType(l,2,out v);
			// No range or sign check happens here: any Int32 is stored. Assigning -5 or 0 sticks,
			// and later reads return it.
			self.funcid4=v;
			pushValue(l,true);
			// Only the success flag is returned, so the count is 1. Lua assignments discard
			// results anyway, which is why the setter hands back no value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// funcid230 sits second in reg's list, between funcid4 and funcid7. The wrapper itself does
	/// not depend on that order, since members are reached by the name string given to addMember.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid230(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid230);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Each setter writes exactly one field and nothing else. Updating several costs therefore
	/// takes one assignment per property, and a failure partway through leaves the earlier
	/// assignments already written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid230(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid230=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The getter reads the field at the moment of the call, so a read that follows set_funcid7
	/// returns the new value; this wrapper caches nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid7(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Assigning obj.funcid7 = 25 leaves 25 at slot 2. checkType yields v = 25, the field becomes
	/// 25, and a single value, true, is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid7(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// If Lua reads funcid11 through a value that is not a TypeResetCost, the cast after checkSelf
	/// throws and the exception goes to error. The script then sees an error, not a nil result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid11(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid11);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The field is written only after checkSelf and checkType both succeed. A failure in either
	/// leaves funcid11 at its previous value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid11(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid11=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid12(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid12);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid12(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid12=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Reading a property of a freshly constructed object returns whatever the TypeResetCost
	/// constructor left in the field, since these wrappers never initialize fields themselves.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid15(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid15);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid15(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid15=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid16(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid16);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid16(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid16=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid17(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid17);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid17(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid17=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// self is a local that goes out of scope when the wrapper returns, so the getter holds no
	/// reference to the object afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid18(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid18);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid18(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid18=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid19(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid19);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid19(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid19=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid20(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid20);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid20(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid20=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid21(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid21);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid21(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid21=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid22(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid22);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid22(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid22=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The numbers after funcid are not contiguous; funcid24 is followed by funcid37. Each name
	/// string in reg must match its getter and setter pair exactly, because Lua sees only the
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid24(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid24);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid24(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid24=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid37(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid37);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid37(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid37=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid38(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid38);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid38(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid38=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid39(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid39);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid39(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid39=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Two reads in a row on an unchanged object return the same value, because the getter only
	/// reads the field and never writes to the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid40(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid40);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid40(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid40=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid41(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid41);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid41(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid41=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid42(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid42);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid42(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid42=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid43(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid43);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid43(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid43=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid44(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid44);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid44(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid44=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid45(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid45);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid45(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid45=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid46(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid46);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid46(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid46=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid47(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid47);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid47(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid47=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid48(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid48);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid48(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid48=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid49(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid49);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid49(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid49=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid50(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid50);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid50(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid50=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid51(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid51);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// An assignment of nil still reaches slot 2. checkType cannot produce an Int32 from it, so
	/// obj.funcid51 = nil fails rather than clearing the field to 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid51(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid51=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid52(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid52);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid52(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid52=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid53(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid53);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid53(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid53=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid54(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid54);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid54(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid54=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid55(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid55);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid55(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid55=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid56(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid56);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid56(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid56=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid57(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid57);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid57(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid57=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid58(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid58);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid58(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid58=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Like every property here, funcid88 is an Int32 both ways. A read returns a Lua number, and a
	/// write accepts any value checkType can turn into an Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid88(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid88);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid88(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid88=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid112(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid112);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid112(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid112=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid114(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid114);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid114(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid114=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid115(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid115);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid115(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid115=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid116(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid116);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid116(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid116=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid167(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid167);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid167(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid167=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid176(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid176);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid176(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid176=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// funcid209 through funcid212 form a consecutive run, but each has its own getter and setter
	/// with no shared code path. A change to one wrapper does not reach the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid209(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid209);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid209(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid209=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid210(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid210);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid210(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid210=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid211(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid211);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid211(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid211=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid212(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid212);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid212(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid212=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// funcid226 to funcid229 are the last funcid entries in numeric order here. funcid230, the
	/// next number, is registered near the top of reg instead, so a scan of reg in numeric order
	/// will not find it at this point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid226(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid226);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid226(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid226=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid227(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid227);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid227(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid227=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid228(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid228);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid228(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid228=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funcid229(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.funcid229);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funcid229(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funcid229=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// times is the one property without the funcid prefix, but it follows the same protocol: true,
	/// then the current Int32, with a count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_times(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.times);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The setter overwrites times outright and never increments it. A script that counts resets
	/// must read, add and assign; obj.times = obj.times + 1 turns 2 into 3 by calling get_times,
	/// then set_times.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_times(IntPtr l) {
		try {
			TypeResetCost self=(TypeResetCost)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.times=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Must run once per Lua state before scripts touch TypeResetCost. It opens the type table,
	/// fills it, then seals it, and those three phases have to happen in this order.
	/// </summary>
	static public void reg(IntPtr l) {
		// getTypeTable leaves the table for the name TypeResetCost on the stack. The addMember
		// calls below write into whatever table it left there.
		getTypeTable(l,"TypeResetCost");
		// The single-argument form registers Key as a callable method, with SLua taking the member
		// name from the delegate's method name. Renaming the static Key wrapper therefore renames
		// the Lua method too.
		addMember(l,Key);
		// Each entry binds a Lua name to a getter and setter pair. The trailing true marks an
		// instance member, reached through an object rather than through the type table itself.
		addMember(l,"funcid4",get_funcid4,set_funcid4,true);
		addMember(l,"funcid230",get_funcid230,set_funcid230,true);
		addMember(l,"funcid7",get_funcid7,set_funcid7,true);
		addMember(l,"funcid11",get_funcid11,set_funcid11,true);
		addMember(l,"funcid12",get_funcid12,set_funcid12,true);
		addMember(l,"funcid15",get_funcid15,set_funcid15,true);
		addMember(l,"funcid16",get_funcid16,set_funcid16,true);
		addMember(l,"funcid17",get_funcid17,set_funcid17,true);
		addMember(l,"funcid18",get_funcid18,set_funcid18,true);
		addMember(l,"funcid19",get_funcid19,set_funcid19,true);
		addMember(l,"funcid20",get_funcid20,set_funcid20,true);
		addMember(l,"funcid21",get_funcid21,set_funcid21,true);
		addMember(l,"funcid22",get_funcid22,set_funcid22,true);
		addMember(l,"funcid24",get_funcid24,set_funcid24,true);
		addMember(l,"funcid37",get_funcid37,set_funcid37,true);
		addMember(l,"funcid38",get_funcid38,set_funcid38,true);
		addMember(l,"funcid39",get_funcid39,set_funcid39,true);
		addMember(l,"funcid40",get_funcid40,set_funcid40,true);
		addMember(l,"funcid41",get_funcid41,set_funcid41,true);
		addMember(l,"funcid42",get_funcid42,set_funcid42,true);
		addMember(l,"funcid43",get_funcid43,set_funcid43,true);
		addMember(l,"funcid44",get_funcid44,set_funcid44,true);
		addMember(l,"funcid45",get_funcid45,set_funcid45,true);
		addMember(l,"funcid46",get_funcid46,set_funcid46,true);
		addMember(l,"funcid47",get_funcid47,set_funcid47,true);
		addMember(l,"funcid48",get_funcid48,set_funcid48,true);
		addMember(l,"funcid49",get_funcid49,set_funcid49,true);
		addMember(l,"funcid50",get_funcid50,set_funcid50,true);
		addMember(l,"funcid51",get_funcid51,set_funcid51,true);
		addMember(l,"funcid52",get_funcid52,set_funcid52,true);
		addMember(l,"funcid53",get_funcid53,set_funcid53,true);
		addMember(l,"funcid54",get_funcid54,set_funcid54,true);
		addMember(l,"funcid55",get_funcid55,set_funcid55,true);
		addMember(l,"funcid56",get_funcid56,set_funcid56,true);
		addMember(l,"funcid57",get_funcid57,set_funcid57,true);
		addMember(l,"funcid58",get_funcid58,set_funcid58,true);
		addMember(l,"funcid88",get_funcid88,set_funcid88,true);
		addMember(l,"funcid112",get_funcid112,set_funcid112,true);
		addMember(l,"funcid114",get_funcid114,set_funcid114,true);
		addMember(l,"funcid115",get_funcid115,set_funcid115,true);
		addMember(l,"funcid116",get_funcid116,set_funcid116,true);
		addMember(l,"funcid167",get_funcid167,set_funcid167,true);
		addMember(l,"funcid176",get_funcid176,set_funcid176,true);
		addMember(l,"funcid209",get_funcid209,set_funcid209,true);
		addMember(l,"funcid210",get_funcid210,set_funcid210,true);
		addMember(l,"funcid211",get_funcid211,set_funcid211,true);
		addMember(l,"funcid212",get_funcid212,set_funcid212,true);
		addMember(l,"funcid226",get_funcid226,set_funcid226,true);
		addMember(l,"funcid227",get_funcid227,set_funcid227,true);
		addMember(l,"funcid228",get_funcid228,set_funcid228,true);
		addMember(l,"funcid229",get_funcid229,set_funcid229,true);
		// times is the last property registered. A property left out of this list stays
		// unreachable from Lua, even though its wrappers exist above.
		addMember(l,"times",get_times,set_times,true);
		// Called last because it builds the metatable from the filled table, attaches constructor
		// as the call handler, and ties the table to typeof(TypeResetCost). Objects of that type
		// pushed later then find these members.
		createTypeMetatable(l,constructor, typeof(TypeResetCost));
	}
}
