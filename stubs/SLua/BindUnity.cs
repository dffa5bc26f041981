// Stand-in for SLua's bindings of the engine's own classes, which its binder registers before the
// game's (BindCustom): GameObject, Component and Transform with what the game's scripts reach a view's
// objects by: a GameObject by name, Find of a child path, transform/gameObject, SetActive, and
// GetComponent/AddComponent by the type's name. Behaviour and MonoBehaviour stand between Component
// and the game's components, which name MonoBehaviour as their parent.
using System;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    [LuaBinder(0)]
    public class BindUnity
    {
        public static Action<IntPtr>[] GetBindList()
        {
            return new Action<IntPtr>[] { Lua_UnityEngine_GameObject.reg, Lua_UnityEngine_Component.reg, Lua_UnityEngine_Transform.reg,
                l => { regEmptyType(l, typeof(Behaviour), typeof(Component)); regEmptyType(l, typeof(MonoBehaviour), typeof(Behaviour)); } };
        }

        // A type with no members of its own.
        static void regEmptyType(IntPtr l, Type t, Type parent)
        {
            LuaObject.getTypeTable(l, t.FullName);
            LuaObject.createTypeMetatable(l, null, t, parent);
        }
    }

    public class Lua_UnityEngine_GameObject : LuaObject
    {
        static int result(IntPtr l, object ret) { pushValue(l, true); pushValue(l, ret); return 2; }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l)
        {
            // Only the form that takes a name is bound. With no argument, index 2 is none, which
            // checkType rejects, so a Lua GameObject() call gets false and a message here,
            // although Unity's GameObject also has a parameterless constructor.
            try { string a1; checkType(l, 2, out a1); return result(l, new GameObject(a1)); }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int SetActive(IntPtr l)
        {
            try { bool a1; checkType(l, 2, out a1); ((GameObject)checkSelf(l)).SetActive(a1); pushValue(l, true); return 1; }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int GetComponent(IntPtr l)
        {
            try { string a1; checkType(l, 2, out a1); return result(l, ((GameObject)checkSelf(l)).GetComponent(a1)); }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int AddComponent(IntPtr l)
        {
            try { string a1; checkType(l, 2, out a1); return result(l, ((GameObject)checkSelf(l)).AddComponent(a1)); }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_transform(IntPtr l)
        {
            try { return result(l, ((GameObject)checkSelf(l)).transform); }
            catch (Exception e) { return error(l, e); }
        }
        static public void reg(IntPtr l)
        {
            getTypeTable(l, "UnityEngine.GameObject");
            addMember(l, SetActive);
            addMember(l, GetComponent);
            addMember(l, AddComponent);
            addMember(l, "transform", get_transform, null, true);
            createTypeMetatable(l, constructor, typeof(GameObject));
        }
    }

    public class Lua_UnityEngine_Component : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int GetComponent(IntPtr l)
        {
            try { string a1; checkType(l, 2, out a1); pushValue(l, true); pushValue(l, ((Component)checkSelf(l)).GetComponent(a1)); return 2; }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_gameObject(IntPtr l)
        {
            try { pushValue(l, true); pushValue(l, ((Component)checkSelf(l)).gameObject); return 2; }
            catch (Exception e) { return error(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_transform(IntPtr l)
        {
            try { pushValue(l, true); pushValue(l, ((Component)checkSelf(l)).transform); return 2; }
            catch (Exception e) { return error(l, e); }
        }
        static public void reg(IntPtr l)
        {
            getTypeTable(l, "UnityEngine.Component");
            addMember(l, GetComponent);
            addMember(l, "gameObject", get_gameObject, null, true);
            addMember(l, "transform", get_transform, null, true);
            createTypeMetatable(l, null, typeof(Component));
        }
    }

    public class Lua_UnityEngine_Transform : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Find(IntPtr l)
        {
            try { string a1; checkType(l, 2, out a1); pushValue(l, true); pushValue(l, ((Transform)checkSelf(l)).Find(a1)); return 2; }
            catch (Exception e) { return error(l, e); }
        }
        static public void reg(IntPtr l)
        {
            getTypeTable(l, "UnityEngine.Transform");
            addMember(l, Find);
            createTypeMetatable(l, null, typeof(Transform), typeof(Component));
        }
    }
}
