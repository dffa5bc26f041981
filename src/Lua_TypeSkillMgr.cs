/*
 * Binds TypeSkillMgr for Lua. Beyond MakeKey, indexRead and TablePath, it also exposes GetItemAt,
 * the static It and the instance field mSkillsSort. Each wrapper pulls self and arguments from the
 * stack, calls the manager and pushes true followed by any result. Exceptions are routed to error.
 * reg links the metatable to TableManager<int,TypeSkill> as parent.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_TypeSkillMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			TypeSkillMgr ret;
			ret=new TypeSkillMgr();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			TypeSkill a1;
			// Argument 2 must be a TypeSkill. A wrong type throws before MakeKey runs.
			checkType(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAt(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			int a1;
			// GetItemAt's index comes from slot 2 as an int. This wrapper passes it through
			// unchecked, so any range handling is up to GetItemAt.
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l){
		try{
			// It is static, so no self is read from the stack.
			pushValue(l,true);
			pushValue(l,TypeSkillMgr.It);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mSkillsSort(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mSkillsSort);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mSkillsSort(IntPtr l){
		try{
			TypeSkillMgr self=(TypeSkillMgr)checkSelf(l);
			TypeSkillMgr.SkillsSort v;
			// The new value must convert to the nested type TypeSkillMgr.SkillsSort, or checkType
			// throws and mSkillsSort is left unchanged.
			checkType(l,2,out v);
			self.mSkillsSort=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSkillMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// false with a null setter makes It a read-only member of the type.
		addMember(l,"It",get_It,null,false);
		// mSkillsSort is an instance member with both accessors, so Lua can replace it on a given
		// manager.
		addMember(l,"mSkillsSort",get_mSkillsSort,set_mSkillsSort,true);
		createTypeMetatable(l,constructor, typeof(TypeSkillMgr),typeof(TableManager<int,TypeSkill>));
	}
}
