/*
 * Exposes TypeExplainMgr to Lua through SLua. reg opens a type table named TypeExplainMgr, adds
 * four instance methods and a read-only static It property, then builds the metatable with the
 * constructor and TableManager<int,TypeExplain> as the base type. Each callback reads self from
 * stack slot 1 and any argument from slot 2, then calls the managed member. It pushes true
 * followed by the result and returns 2, the number of values pushed. Exceptions go to
 * SLua.LuaObject.error, whose return value becomes the result.
 */
using UnityEngine;
public class Lua_TypeExplainMgr : SLua.LuaObject
{
	public Lua_TypeExplainMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		TypeExplainMgr _this;
		int result ;
		try{
			_this=new TypeExplainMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,_this);
			// The count must match what was pushed: the success flag and the new object.
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		TypeExplainMgr obj;
		TypeExplain inst;
		int result ;
		try{
			obj=(TypeExplainMgr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType<TypeExplain>(l,2,out inst);
			int rt = obj.MakeKey(inst);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		TypeExplainMgr obj;
		int result ;
		try{
			obj=(TypeExplainMgr)SLua.LuaObject.checkSelf(l);
			int rt = obj.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		TypeExplainMgr obj;
		int result ;
		try{
			obj=(TypeExplainMgr)SLua.LuaObject.checkSelf(l);
			string rt = obj.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int GetItemAtFuncID(System.IntPtr l)
	{
		TypeExplainMgr obj;
		int funcID;
		int result ;
		try{
			obj=(TypeExplainMgr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l,2,out funcID);
			TypeExplain rt = obj.GetItemAtFuncID(funcID);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,rt);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof  (LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		int result ;
		try{
			SLua.LuaObject.pushValue(l,true);
			// There is no checkSelf because It is read on the type rather than on an instance. The
			// (object) cast makes overload resolution pick the object overload of pushValue.
			SLua.LuaObject.pushValue(l,(object)TypeExplainMgr.It);
			result=2;
		}
		catch (System.Exception e) {
			result=SLua.LuaObject.error(l,e);
		}
		return result;
	}
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"TypeExplainMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetItemAtFuncID);
		// A null setter with false registers It as a read-only static member.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// The base type given here becomes the parent of this metatable, so lookups can fall
		// through to it.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeExplainMgr),typeof(TableManager<int,TypeExplain>));
	}
}
