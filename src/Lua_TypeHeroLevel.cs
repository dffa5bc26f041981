/*
 * Lets Lua scripts create TypeHeroLevel objects and read or write its integer fields. reg
 * registers the type under the name "TypeHeroLevel" with one instance method, Key, and seventeen
 * read/write instance properties, then builds the metatable with constructor as the function that
 * makes new instances. Each getter takes the receiver from stack slot 1 and pushes true and the
 * field value. Each setter also reads an Int32 from slot 2, assigns it and pushes only true.
 * Exceptions from any step are caught and handed to error rather than crossing back into the
 * native Lua callback.
 */
using System;

using SLua;
using LuaInterface;


public class Lua_TypeHeroLevel : SLua.LuaObject {
	public Lua_TypeHeroLevel() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeHeroLevel o;
		try {
			o=new TypeHeroLevel();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// Slot 1 must hold the TypeHeroLevel receiver, so Lua has to call this with the colon
			// form obj:Key(), which passes the object as the first argument.
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			// The key value comes entirely from TypeHeroLevel.Key; the wrapper only forwards the
			// Int32 it returns.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			// The field is read at call time, so Lua always sees the current value, including
			// changes made through set_quality or from C# code.
			pushValue(l,self.quality);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			// The new value sits in slot 2, after the receiver. If it cannot be read as an Int32,
			// checkType throws before the assignment below, so the field keeps its old value.
			checkType(l,2,out v);
			self.quality=(System.Int32)v;
			pushValue(l,true);
			// Setters return 1 because only the success flag is pushed; the assigned value is not
			// echoed back to Lua.
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_attacktype(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attacktype);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attacktype(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// No range or validity check happens in this wrapper, so any Int32, negative values
			// included, is stored exactly as given.
			self.attacktype=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			// Like the other getters, this pushes two values, the flag and then the field, which
			// is why it returns 2 while the matching setter returns 1.
			pushValue(l,self.level);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// For example, the Lua statement obj.needexp = 150 reaches this setter with the object
			// in slot 1 and 150 in slot 2, and 150 is written straight into the field.
			self.needexp=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_main_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.main_needexp);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_main_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// main_needexp, needexp and total_needexp are stored independently. Setting one here
			// does not recompute or update the others, since each setter touches only its own
			// field.
			self.main_needexp=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_needexp);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_needexp(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any relation between total_needexp and the per-level values is not enforced here, so
			// Lua code that changes one of them must keep the others consistent itself.
			self.total_needexp=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Only money_id changes; money_num and total_money keep their previous values.
			self.money_id=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_num=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_money);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Like every setter here, this writes the field on the receiver object itself, so the
			// change is visible to C# code holding the same TypeHeroLevel.
			self.total_money=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_p1(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p1);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_p1(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// p1 through p5 each have their own getter and setter of the same shape, so each can
			// be read or written from Lua on its own.
			self.p1=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_p2(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p2);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_p2(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p2=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_p3(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p3);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_p3(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p3=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_p4(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p4);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_p4(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p4=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_p5(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p5);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_p5(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p5=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strength(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strength);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strength(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The explicit Int32 cast on v matches the declared type of v, so the value is
			// assigned unchanged.
			self.strength=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_energy(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.energy);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_energy(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.energy=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			TypeHeroLevel self=(TypeHeroLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Writing id from Lua changes only this field. Whether Key reflects the change depends
			// on TypeHeroLevel.Key, which this file only forwards.
			self.id=(System.Int32)v;
			pushValue(l,true);
			return 1;
		} catch(System.Exception e) { 
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// The addMember calls below fill the table opened here, and createTypeMetatable completes
		// it, so any new member must be added between these two calls.
		getTypeTable(l,"TypeHeroLevel");
		// Key is added by delegate alone, so it is exposed as a callable method under its C# name
		// rather than as a property.
		addMember(l,new LuaCSFunction(Key));
		// Supplying both a getter and a setter makes quality readable and writable from Lua, and
		// the trailing true registers it as an instance member rather than a static one.
		addMember(l,"quality",new LuaCSFunction(get_quality),new LuaCSFunction(set_quality),true);
		addMember(l,"attacktype",new LuaCSFunction(get_attacktype),new LuaCSFunction(set_attacktype),true);
		addMember(l,"level",new LuaCSFunction(get_level),new LuaCSFunction(set_level),true);
		addMember(l,"needexp",new LuaCSFunction(get_needexp),new LuaCSFunction(set_needexp),true);
		addMember(l,"main_needexp",new LuaCSFunction(get_main_needexp),new LuaCSFunction(set_main_needexp),true);
		addMember(l,"total_needexp",new LuaCSFunction(get_total_needexp),new LuaCSFunction(set_total_needexp),true);
		addMember(l,"money_id",new LuaCSFunction(get_money_id),new LuaCSFunction(set_money_id),true);
		addMember(l,"money_num",new LuaCSFunction(get_money_num),new LuaCSFunction(set_money_num),true);
		addMember(l,"total_money",new LuaCSFunction(get_total_money),new LuaCSFunction(set_total_money),true);
		addMember(l,"p1",new LuaCSFunction(get_p1),new LuaCSFunction(set_p1),true);
		addMember(l,"p2",new LuaCSFunction(get_p2),new LuaCSFunction(set_p2),true);
		addMember(l,"p3",new LuaCSFunction(get_p3),new LuaCSFunction(set_p3),true);
		addMember(l,"p4",new LuaCSFunction(get_p4),new LuaCSFunction(set_p4),true);
		addMember(l,"p5",new LuaCSFunction(get_p5),new LuaCSFunction(set_p5),true);
		addMember(l,"strength",new LuaCSFunction(get_strength),new LuaCSFunction(set_strength),true);
		addMember(l,"energy",new LuaCSFunction(get_energy),new LuaCSFunction(set_energy),true);
		addMember(l,"id",new LuaCSFunction(get_id),new LuaCSFunction(set_id),true);
		// Unlike the TypeHeroGrowMgr registration, no base type is given here, so no inherited
		// members are linked into this metatable.
		createTypeMetatable(l,new LuaCSFunction(constructor), typeof(TypeHeroLevel));
	}
}
