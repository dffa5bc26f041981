/*
 * Exposes the C# types TypeVipPrivilege and TypeVipPrivilegeMgr to Lua scripts through SLua. Each
 * static wrapper takes the instance and any arguments from the Lua stack, then calls or reads or
 * writes the matching C# member. It pushes a true flag followed by any result and returns how many
 * values it pushed. Any exception is handed to SLua.LuaObject.error instead. Each reg method
 * builds the Lua type table in a fixed order: getTypeTable, then the addMember calls, then
 * createTypeMetatable. Both reg methods must run against a Lua state before scripts can construct
 * these types or reach their members.
 */
using System;

/// <summary>
/// Binds one TypeVipPrivilege row for Lua: the Key method, the func_id and id integers, and the
/// sixteen integers vip0 through vip15, each with a getter and a setter wrapper.
/// </summary>
public class Lua_TypeVipPrivilege : SLua.LuaObject {
	public Lua_TypeVipPrivilege() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeVipPrivilege o;
			o=new TypeVipPrivilege();
			// The true pushed before the object is the success flag that every wrapper here puts
			// first; the error path in the catch below replaces it.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// Two values were pushed, the flag and the new object, so the count returned is 2.
			return 2;
		}
		catch(System.Exception e) {
			// Any exception, including one thrown inside the C# constructor, is passed to
			// SLua.LuaObject.error, and its return value becomes the result count.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// checkSelf reads the instance at the bottom of the stack; if that object is not a
			// TypeVipPrivilege, the cast throws and the catch reports the error.
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_func_id(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.func_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_func_id(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// If checkType throws for a value it cannot convert to Int32, the catch reports it,
			// and func_id keeps its old value because the assignment below never runs.
			SLua.LuaObject.checkType(l,2,out v);
			self.func_id=v;
			SLua.LuaObject.pushValue(l,true);
			// A setter returns only the success flag, so the count is 1 rather than 2.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip15(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip15);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip15(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip15=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip0(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip0);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip0(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip0=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip1(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip1(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip1=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip2(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip2(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip3(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip3(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip4(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip4);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip4(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip4=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip5(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip5);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip5(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip5=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip6(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip6);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip6(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip6=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip7(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip7);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip7(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip7=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip8(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip8);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip8(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip8=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip9(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip9);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip9(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip9=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip10(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip10);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip10(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip10=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip11(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip11);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip11(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip11=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip12(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip12);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip12(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip12=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip13(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip13);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip13(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip13=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vip14(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip14);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vip14(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vip14=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			TypeVipPrivilege self=(TypeVipPrivilege)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Registers every TypeVipPrivilege wrapper under the Lua type name TypeVipPrivilege; a member
	/// left out of this list cannot be reached from Lua even though its wrapper exists.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// getTypeTable leaves the table that the following addMember calls fill, so it must come
		// first.
		SLua.LuaObject.getTypeTable(l,"TypeVipPrivilege");
		// Methods added without an explicit name are registered under the wrapper's own method
		// name, here Key.
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// Each property pairs a getter and a setter under one Lua name; the true flag marks it as
		// an instance member, read through checkSelf.
		SLua.LuaObject.addMember(l,"func_id",new LuaInterface.LuaCSFunction(get_func_id),new LuaInterface.LuaCSFunction(set_func_id),true);
		SLua.LuaObject.addMember(l,"vip15",new LuaInterface.LuaCSFunction(get_vip15),new LuaInterface.LuaCSFunction(set_vip15),true);
		SLua.LuaObject.addMember(l,"vip0",new LuaInterface.LuaCSFunction(get_vip0),new LuaInterface.LuaCSFunction(set_vip0),true);
		SLua.LuaObject.addMember(l,"vip1",new LuaInterface.LuaCSFunction(get_vip1),new LuaInterface.LuaCSFunction(set_vip1),true);
		SLua.LuaObject.addMember(l,"vip2",new LuaInterface.LuaCSFunction(get_vip2),new LuaInterface.LuaCSFunction(set_vip2),true);
		SLua.LuaObject.addMember(l,"vip3",new LuaInterface.LuaCSFunction(get_vip3),new LuaInterface.LuaCSFunction(set_vip3),true);
		SLua.LuaObject.addMember(l,"vip4",new LuaInterface.LuaCSFunction(get_vip4),new LuaInterface.LuaCSFunction(set_vip4),true);
		SLua.LuaObject.addMember(l,"vip5",new LuaInterface.LuaCSFunction(get_vip5),new LuaInterface.LuaCSFunction(set_vip5),true);
		SLua.LuaObject.addMember(l,"vip6",new LuaInterface.LuaCSFunction(get_vip6),new LuaInterface.LuaCSFunction(set_vip6),true);
		SLua.LuaObject.addMember(l,"vip7",new LuaInterface.LuaCSFunction(get_vip7),new LuaInterface.LuaCSFunction(set_vip7),true);
		SLua.LuaObject.addMember(l,"vip8",new LuaInterface.LuaCSFunction(get_vip8),new LuaInterface.LuaCSFunction(set_vip8),true);
		SLua.LuaObject.addMember(l,"vip9",new LuaInterface.LuaCSFunction(get_vip9),new LuaInterface.LuaCSFunction(set_vip9),true);
		SLua.LuaObject.addMember(l,"vip10",new LuaInterface.LuaCSFunction(get_vip10),new LuaInterface.LuaCSFunction(set_vip10),true);
		SLua.LuaObject.addMember(l,"vip11",new LuaInterface.LuaCSFunction(get_vip11),new LuaInterface.LuaCSFunction(set_vip11),true);
		SLua.LuaObject.addMember(l,"vip12",new LuaInterface.LuaCSFunction(get_vip12),new LuaInterface.LuaCSFunction(set_vip12),true);
		SLua.LuaObject.addMember(l,"vip13",new LuaInterface.LuaCSFunction(get_vip13),new LuaInterface.LuaCSFunction(set_vip13),true);
		SLua.LuaObject.addMember(l,"vip14",new LuaInterface.LuaCSFunction(get_vip14),new LuaInterface.LuaCSFunction(set_vip14),true);
		// id is the last property added before the type is finalized; a new field wrapper needs
		// its own addMember line above createTypeMetatable.
		SLua.LuaObject.addMember(l,"id",new LuaInterface.LuaCSFunction(get_id),new LuaInterface.LuaCSFunction(set_id),true);
		// Finalizes the type with constructor as its Lua constructor, bound to
		// typeof(TypeVipPrivilege); no parent type is given here, unlike the manager below.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeVipPrivilege));
	}
}
/// <summary>
/// Binds the TypeVipPrivilegeMgr table manager for Lua. It exposes its lookup methods and the
/// static It value, and registers the manager with TableManager&lt;Int32, TypeVipPrivilege&gt; as
/// its parent type.
/// </summary>
public class Lua_TypeVipPrivilegeMgr : SLua.LuaObject {
	public Lua_TypeVipPrivilegeMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeVipPrivilegeMgr o;
			o=new TypeVipPrivilegeMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)SLua.LuaObject.checkSelf(l);
			TypeVipPrivilege a1;
			// The generic checkType converts slot 2 to a TypeVipPrivilege; a value of another type
			// makes it throw, and the catch reports that error.
			SLua.LuaObject.checkType<TypeVipPrivilege>(l,2,out a1);
			// The key is computed by the manager rather than by TypeVipPrivilege.Key; any relation
			// between the two lies outside this wrapper.
			System.Int32 ret=self.MakeKey(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(System.IntPtr l) {
		try {
			TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The returned row reaches Lua as an object of the TypeVipPrivilege type bound above,
			// so its fields are read through those getters.
			TypeVipPrivilege ret=self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// Reads TypeVipPrivilegeMgr.It each time it is called, so Lua sees whatever value the
			// static holds at that moment.
			SLua.LuaObject.pushValue(l,TypeVipPrivilegeMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Registers the manager's wrappers under TypeVipPrivilegeMgr, following the same getTypeTable,
	/// addMember, createTypeMetatable order as the row type.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeVipPrivilegeMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetItemAt));
		// It has a null setter, so Lua can read It but has no wrapper to assign it. Its false flag
		// differs from the true used for instance fields, matching a static that needs no self.
		SLua.LuaObject.addMember(l,"It",new LuaInterface.LuaCSFunction(get_It),null,false);
		// The extra TableManager<Int32, TypeVipPrivilege> argument is passed to
		// createTypeMetatable as the parent type of this binding, alongside the constructor and
		// the bound type.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(TypeVipPrivilegeMgr),typeof(TableManager<System.Int32, TypeVipPrivilege>));
	}
}
