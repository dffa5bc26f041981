using SLua;
using System;
using System.Linq;
using LuaInterface;
// The parent that the table managers' bindings name, TableManager<int, TypeX>: one type in Lua for each
// manager's closed parent (TableManager_2_int_TypeX), with its GetItem.
public class Lua_TableManager_2 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItem(IntPtr l){
		try{
			object self=checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetType().GetMethod("GetItem").Invoke(self,new object[]{a1});
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		foreach(Type t in typeof(TableManager<,>).Assembly.GetTypes().Select(t=>t.BaseType).Where(b=>b!=null&&b.IsGenericType&&b.GetGenericTypeDefinition()==typeof(TableManager<,>)).Distinct()) {
			getTypeTable(l,"TableManager_2_int_"+t.GetGenericArguments()[1].Name);
			addMember(l,GetItem);
			createTypeMetatable(l,null,t);
		}
	}
}
