// Stand-in for SLua's LuaFunction and LuaDelegation: a Lua function held from C# (called in protected
// mode, errors logged with their traceback), and Lua functions handed to C# as delegates.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    public class LuaFunction : IDisposable
    {
        readonly IntPtr L;
        int reference;

        public LuaFunction(IntPtr l, int p)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, LuaDLL.LUA_RIDX_MAINTHREAD);
            L = LuaDLL.lua_tothread(l, -1);
            LuaDLL.lua_pop(l, 1);
            LuaDLL.lua_pushvalue(l, p);
            reference = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
        }

        internal void push(IntPtr l) { LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, reference); }

        // Calls the function with the arguments; its first result, or null (the error is logged, as is a
        // call after its state was closed).
        public object call(params object[] args)
        {
            if (LuaState.main == null || LuaState.main.L != L)
            {
                Debug.LogError("call of a function of a closed Lua state");
                return null;
            }
            args = args ?? new object[] { null };
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_getfield(L, LuaDLL.LUA_REGISTRYINDEX, "slua.traceback");
            push(L);
            foreach (object a in args) LuaObject.pushValue(L, a);
            object ret = null;
            if (LuaDLL.lua_pcall(L, args.Length, 1, top + 1) != 0) Debug.LogError(LuaDLL.lua_tostring(L, -1));
            else ret = LuaObject.checkVar(L, -1);
            LuaDLL.lua_settop(L, top);
            return ret;
        }

        public void Dispose()
        {
            if (reference != 0 && LuaState.main != null && LuaState.main.L == L) LuaDLL.luaL_unref(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            reference = 0;
        }
    }

    public class LuaDelegation
    {
        // One delegate per Lua function and delegate type, so that a removal finds what was added.
        static readonly Dictionary<(IntPtr, Type), Delegate> made = new Dictionary<(IntPtr, Type), Delegate>();

        internal static void clear() { made.Clear(); }

        // The delegate for the Lua value at the index: a function (0: assign), {'+=', f} (1: add),
        // {'-=', f} (2: remove), nil (0: assign null), or a delegate held from C# (0).
        public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : Delegate
        {
            int op = 0, top = LuaDLL.lua_gettop(l);
            if (LuaDLL.lua_type(l, p) == LuaDLL.LUA_TTABLE)
            {
                p = LuaDLL.lua_absindex(l, p);
                LuaDLL.lua_rawgeti(l, p, 1);
                string s = LuaDLL.lua_tostring(l, -1);
                op = s == "+=" ? 1 : s == "-=" ? 2 : -1;
                LuaDLL.lua_rawgeti(l, p, 2);
                p = -1;
            }
            try
            {
                if (op < 0) throw new ArgumentException("expect a function, {'+=', f} or {'-=', f}");
                if (LuaDLL.lua_type(l, p) == LuaDLL.LUA_TFUNCTION)
                {
                    var key = (LuaDLL.lua_topointer(l, p), typeof(T));
                    if (!made.TryGetValue(key, out Delegate d)) made[key] = d = make(typeof(T), new LuaFunction(l, p));
                    ua = (T)d;
                }
                else ua = (T)LuaObject.checkType(l, p, typeof(T));
            }
            finally { LuaDLL.lua_settop(l, top); }
            return op;
        }

        // A delegate of the type that calls the Lua function and converts its result.
        internal static Delegate make(Type type, LuaFunction f)
        {
            var invoke = type.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call"),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
                call = Expression.Convert(Expression.Call(typeof(LuaObject).GetMethod("changeType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static),
                    call, Expression.Constant(invoke.ReturnType)), invoke.ReturnType);
            return Expression.Lambda(type, call, ps).Compile();
        }
    }
}
