/*
 * Binds the nested ScriptStaticToSLua.MainInfo type to Lua with a constructor and the instance
 * properties typeId and fashionID. Each getter reads self from slot 1 and returns the flag plus
 * the field. Each setter reads the new int from slot 2 and writes it onto self.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_ScriptStaticToSLua_MainInfo : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo ret;
			ret=new ScriptStaticToSLua.MainInfo();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_typeId(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo self=(ScriptStaticToSLua.MainInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.typeId);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_typeId(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo self=(ScriptStaticToSLua.MainInfo)checkSelf(l);
			int v;
			// Slot 1 holds the object, so the assigned value is read from slot 2.
			checkType(l,2,out v);
			self.typeId=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fashionID(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo self=(ScriptStaticToSLua.MainInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fashionID);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fashionID(IntPtr l){
		try{
			ScriptStaticToSLua.MainInfo self=(ScriptStaticToSLua.MainInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.fashionID=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// The registered name includes the outer class. The true arguments in the addMember calls
		// below mark typeId and fashionID as instance properties, unlike the false used for
		// maininfo.
		getTypeTable(l,"ScriptStaticToSLua.MainInfo");
		addMember(l,"typeId",get_typeId,set_typeId,true);
		addMember(l,"fashionID",get_fashionID,set_fashionID,true);
		createTypeMetatable(l,constructor, typeof(ScriptStaticToSLua.MainInfo));
	}
}
