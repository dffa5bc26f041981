/*
 * Exposes ListEffect's ListVerticallyEffect to Lua scripts and registers it on a type table. The
 * wrapper picks an overload from the number of values on the Lua stack. It reads self and the
 * arguments from that stack and reports success with a leading true.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_ListEffect : LuaObject {
    public Lua_ListEffect() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int ListVerticallyEffect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // The count includes self at index 1, so obj:ListVerticallyEffect(1, 2) gives argc 3
            // and this two-int overload. Four arguments give 5 and the two-float overload, while 4
            // falls through to the false result.
            if(argc==3){
                ListEffect self=(ListEffect)checkSelf(l);
                System.Int32 a1;
                checkType(l,2,out a1);
                System.Int32 a2;
                checkType(l,3,out a2);
                self.ListVerticallyEffect(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==5){
                ListEffect self=(ListEffect)checkSelf(l);
                System.Int32 a1;
                checkType(l,2,out a1);
                System.Int32 a2;
                checkType(l,3,out a2);
                System.Single a3;
                checkType(l,4,out a3);
                System.Single a4;
                checkType(l,5,out a4);
                self.ListVerticallyEffect(a1,a2,a3,a4);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l,"No matched override function to call");
        return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"ListEffect");
        addMember(l,ListVerticallyEffect);
        createTypeMetatable(l,null, typeof(ListEffect), typeof(UnityEngine.MonoBehaviour));
    }
}
