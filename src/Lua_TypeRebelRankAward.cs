/*
 * Exposes two kinds of C# types to Lua through SLua: two record types (TypeRebelRankAward,
 * TypeRebelSiege) with integer fields, and a manager for each of them. Each record wrapper lets
 * Lua construct an instance, call Key, and read and write every field through paired get_/set_
 * functions. Each manager wrapper forwards MakeKey, indexRead, TablePath and one lookup call, and
 * exposes the static It property. Every callback follows one stack convention: it pushes true,
 * then any results, and returns how many values it pushed. Any exception is handed to error
 * instead. Each reg method fills a named type table and must end with createTypeMetatable, which
 * binds the constructor and the C# type.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Binds TypeRebelRankAward for Lua. Its fields ranklowest, awardid2, rankhighest, awardid1 and id
/// each get a getter and setter that pass plain ints through with no range checks.
/// </summary>
public class Lua_TypeRebelRankAward : LuaObject {
	public Lua_TypeRebelRankAward():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Lua receives two values: true as the success flag, then the new object. Lua code must
		// therefore read the instance from the second return value.
		try {
			TypeRebelRankAward o;
			o=new TypeRebelRankAward();
			// The leading true lets the Lua side tell a normal return apart from the error path.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Any exception becomes a call to error, so a C# failure never crosses the native
			// callback boundary.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// Slot 1 holds the receiver for a colon call. If slot 1 is not a TypeRebelRankAward,
			// the cast throws and the catch reports it.
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ranklowest(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ranklowest);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ranklowest(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int v;
			// The new value is read from slot 2 because slot 1 holds self. A value that cannot
			// convert to int throws before the field changes, so the object stays as it was.
			checkType(l,2,out v);
			self.ranklowest=v;
			pushValue(l,true);
			// A setter returns only the success flag, so the Lua caller gets one value, not two.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_awardid2(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.awardid2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_awardid2(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.awardid2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rankhighest(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rankhighest);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rankhighest(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rankhighest=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_awardid1(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.awardid1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_awardid1(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.awardid1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeRebelRankAward self=(TypeRebelRankAward)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Opens the table named TypeRebelRankAward. The addMember calls below fill it, so this
		// line must come first.
		getTypeTable(l,"TypeRebelRankAward");
		// Registers Key as an instance method under its own name. Lua can then call Key on any
		// record.
		addMember(l,Key);
		// The trailing true marks the property as an instance member. Lua reads and writes it with
		// field syntax, which routes to the getter and setter.
		addMember(l,"ranklowest",get_ranklowest,set_ranklowest,true);
		addMember(l,"awardid2",get_awardid2,set_awardid2,true);
		addMember(l,"rankhighest",get_rankhighest,set_rankhighest,true);
		addMember(l,"awardid1",get_awardid1,set_awardid1,true);
		addMember(l,"id",get_id,set_id,true);
		// Closes the registration and ties the constructor to the C# type. Members added after
		// this call would not be part of the metatable.
		createTypeMetatable(l,constructor, typeof(TypeRebelRankAward));
	}
}

/// <summary>
/// Binds the manager for TypeRebelRankAward records. It exposes key building, index and path
/// queries, the full data array and the shared It instance.
/// </summary>
public class Lua_TypeRebelRankAwardMgr : LuaObject {
	public Lua_TypeRebelRankAwardMgr():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelRankAwardMgr o;
			o=new TypeRebelRankAwardMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeRebelRankAwardMgr self=(TypeRebelRankAwardMgr)checkSelf(l);
			TypeRebelRankAward a1;
			// The record argument is read from slot 2 as a TypeRebelRankAward. A value of another
			// type fails here, before MakeKey runs.
			checkType<TypeRebelRankAward>(l,2,out a1);
			int ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeRebelRankAwardMgr self=(TypeRebelRankAwardMgr)checkSelf(l);
			// Forwards indexRead and returns its int result unchanged.
			int ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeRebelRankAwardMgr self=(TypeRebelRankAwardMgr)checkSelf(l);
			// Returns the string from TablePath as a Lua string.
			string ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetData(IntPtr l) {
		try {
			TypeRebelRankAwardMgr self=(TypeRebelRankAwardMgr)checkSelf(l);
			// The whole TypeRebelRankAward array is pushed as one value, and SLua converts it for
			// Lua.
			TypeRebelRankAward[] ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			// No checkSelf call here, because It is read from the static property and needs no
			// receiver.
			pushValue(l,true);
			pushValue(l,TypeRebelRankAwardMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelRankAwardMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter makes It read-only from Lua. False registers it as a static member, so
		// it is read from the type table rather than from an instance.
		addMember(l,"It",get_It,null,false);
		// Passing TableManager<Int32, TypeRebelRankAward> as the base type lets Lua see the
		// manager as derived from it. Members not listed above are looked up through that base
		// binding.
		createTypeMetatable(l,constructor, typeof(TypeRebelRankAwardMgr),typeof(TableManager<Int32, TypeRebelRankAward>));
	}
}

/// <summary>
/// Binds TypeRebelSiege in the same way as the rank award record. Its fields are lifevalue,
/// model_id, difficulty, range_level_min, range_level_max and copyid, all ints.
/// </summary>
public class Lua_TypeRebelSiege : LuaObject {
	public Lua_TypeRebelSiege():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelSiege o;
			o=new TypeRebelSiege();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			// Forwards Key with no arguments and pushes the int it returns.
			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lifevalue(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lifevalue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lifevalue(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// The assignment happens only after checkType succeeds, so a bad argument leaves
			// lifevalue unchanged.
			self.lifevalue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_model_id(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.model_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_model_id(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.model_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_difficulty(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.difficulty);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_difficulty(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.difficulty=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_range_level_min(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.range_level_min);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_range_level_min(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// No check ties range_level_min to range_level_max. Lua can store a min above the max.
			self.range_level_min=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_range_level_max(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.range_level_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_range_level_max(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.range_level_max=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copyid(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.copyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid(IntPtr l) {
		try {
			TypeRebelSiege self=(TypeRebelSiege)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.copyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Fills the TypeRebelSiege table: Key first, then six instance properties, and finally the
		// metatable.
		getTypeTable(l,"TypeRebelSiege");
		addMember(l,Key);
		addMember(l,"lifevalue",get_lifevalue,set_lifevalue,true);
		addMember(l,"model_id",get_model_id,set_model_id,true);
		addMember(l,"difficulty",get_difficulty,set_difficulty,true);
		addMember(l,"range_level_min",get_range_level_min,set_range_level_min,true);
		addMember(l,"range_level_max",get_range_level_max,set_range_level_max,true);
		addMember(l,"copyid",get_copyid,set_copyid,true);
		createTypeMetatable(l,constructor, typeof(TypeRebelSiege));
	}
}

/// <summary>
/// Binds the manager for TypeRebelSiege records. It differs from the rank award manager in one way:
/// it offers positional access through GetItemAt instead of returning the whole array.
/// </summary>
public class Lua_TypeRebelSiegeMgr : LuaObject {
	public Lua_TypeRebelSiegeMgr():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelSiegeMgr o;
			o=new TypeRebelSiegeMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeRebelSiegeMgr self=(TypeRebelSiegeMgr)checkSelf(l);
			TypeRebelSiege a1;
			// Slot 2 must hold a TypeRebelSiege, or the conversion throws and error reports it.
			checkType<TypeRebelSiege>(l,2,out a1);
			int ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeRebelSiegeMgr self=(TypeRebelSiegeMgr)checkSelf(l);
			int ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeRebelSiegeMgr self=(TypeRebelSiegeMgr)checkSelf(l);
			string ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAt(IntPtr l) {
		try {
			TypeRebelSiegeMgr self=(TypeRebelSiegeMgr)checkSelf(l);
			Int32 a1;
			// The position is read from slot 2 as an Int32. Whether the index starts at 0 or 1,
			// and what happens out of range, depends on GetItemAt itself.
			checkType(l,2,out a1);
			TypeRebelSiege ret=self.GetItemAt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			// Reads the static It property directly. If It has not been set, Lua receives whatever
			// value it currently holds.
			pushValue(l,TypeRebelSiegeMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelSiegeMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// Read-only static access again: no setter, and false for a non-instance member.
		addMember(l,"It",get_It,null,false);
		// Declares TableManager<Int32, TypeRebelSiege> as the base, so inherited manager members
		// resolve through that type's binding.
		createTypeMetatable(l,constructor, typeof(TypeRebelSiegeMgr),typeof(TableManager<Int32, TypeRebelSiege>));
	}
}
