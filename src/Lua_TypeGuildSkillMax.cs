/// <summary>
/// Binds TypeGuildSkillMax to Lua so scripts can create rows, call Key, and read or write the level
/// field and the nine integer fields skill_1 to skill_9 as properties. Each getter pushes a success
/// flag and the field value. Each setter reads one integer from stack slot 2, stores it, and pushes
/// only the flag. reg must run on the Lua state first: it registers Key, pairs each field name with
/// its getter and setter, and builds the metatable with constructor as the factory.
/// </summary>
public class Lua_TypeGuildSkillMax : SLua.LuaObject {
	public Lua_TypeGuildSkillMax() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		TypeGuildSkillMax o;
		try {
			o=new TypeGuildSkillMax();
			// The success flag goes first and the new row second; returning 2 gives Lua both.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// checkSelf reads the receiver from slot 1, so Lua has to call row:Key() for Key to
			// find its row.
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			// Key's Int32 result is pushed after the flag, giving Lua one number back.
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_1(System.IntPtr l) {
		try {
			// A property read passes only the row, so checkSelf is the sole stack check before the
			// field is pushed.
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// self.skill_1 is read at call time, so Lua sees the row's value as it stands at that
			// moment.
			SLua.LuaObject.pushValue(l,self.skill_1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_1(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The assigned value sits in slot 2; for Lua code row.skill_1 = 3, checkType fills v
			// with 3.
			SLua.LuaObject.checkType(l,2,out v);
			// The store runs only after checkType returns, so if the read throws, skill_1 keeps
			// its old value and the catch handles the error.
			self.skill_1=v;
			SLua.LuaObject.pushValue(l,true);
			// Setters push only the flag, so they return 1 where getters return 2.
			return 1;
		}
		catch(System.Exception e) {
			// On failure neither the store nor the flag push is reached; what Lua receives is
			// whatever error pushes, counted by its return value.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_9(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Same pattern as get_skill_1: flag, then the current skill_9 value, count 2.
			SLua.LuaObject.pushValue(l,self.skill_9);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_9(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Any integer checkType accepts is stored as is; nothing here compares it with level
			// or the other skill fields.
			self.skill_9=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_2(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_2(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skill_2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_3(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_3(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// skill_3 is set directly on the row, so get_skill_3 on the same row returns the new
			// value afterwards.
			self.skill_3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_4(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_4);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_4(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Like every setter here, a failed read leaves skill_4 untouched because the
			// assignment follows checkType.
			self.skill_4=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_5(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_5);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_5(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skill_5=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_6(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_6);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_6(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skill_6=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_7(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_7);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_7(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skill_7=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skill_8(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.skill_8);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skill_8(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skill_8=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.level);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			TypeGuildSkillMax self=(TypeGuildSkillMax)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// For row.level = 10 in Lua, v is 10 and level becomes 10 before the flag is pushed.
			self.level=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		// Starts the type table under the Lua name TypeGuildSkillMax, which the addMember calls
		// below fill.
		SLua.LuaObject.getTypeTable(l,"TypeGuildSkillMax");
		// Key is added as a plain method, so scripts call it rather than read it as a property.
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// Passing both a getter and a setter makes skill_1 writable, and true marks it as a
		// per-instance member.
		SLua.LuaObject.addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		// The name string is what scripts write, so row.skill_9 resolves to get_skill_9 and
		// set_skill_9.
		SLua.LuaObject.addMember(l,"skill_9",get_skill_9,set_skill_9,true);
		SLua.LuaObject.addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		SLua.LuaObject.addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		SLua.LuaObject.addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		SLua.LuaObject.addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		SLua.LuaObject.addMember(l,"skill_6",get_skill_6,set_skill_6,true);
		SLua.LuaObject.addMember(l,"skill_7",get_skill_7,set_skill_7,true);
		SLua.LuaObject.addMember(l,"skill_8",get_skill_8,set_skill_8,true);
		// level gets the same writable, per-instance registration as the skill fields.
		SLua.LuaObject.addMember(l,"level",get_level,set_level,true);
		// Only TypeGuildSkillMax is passed, so no parent type is attached, unlike the manager
		// bindings; constructor becomes the factory Lua uses to create rows.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildSkillMax));
	}
}
