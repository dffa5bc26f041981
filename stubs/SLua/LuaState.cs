// Stand-in for SLua's LuaState and LuaSvr: a Lua 5.4 state with the standard libraries, into which
// every binding registers; runs script files and chunks, reporting Lua errors with their traceback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    // Marks a class as exported to Lua (the binding generator's input).
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute { }

    // Marks a class whose static GetBindList() lists binding reg methods; lower orders register first.
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;
        public LuaBinderAttribute(int order) { this.order = order; }
    }

    public class LuaState : IDisposable
    {
        static readonly LuaCSFunction printFunction = print;
        public static LuaState main;
        public IntPtr L;

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            byte[] boot = Encoding.UTF8.GetBytes(LuaObject.Boot);
            LuaDLL.luaL_loadbufferx(L, boot, (UIntPtr)boot.Length, "=slua", null);
            LuaDLL.lua_pushvalue(L, LuaDLL.LUA_REGISTRYINDEX);
            LuaDLL.lua_pushcclosure(L, LuaObject.collect, 0);
            LuaDLL.lua_pushcclosure(L, printFunction, 0);
            LuaDLL.lua_pushcclosure(L, LuaObject.yield, 0);
            LuaDLL.lua_call(L, 4, 0);
            LuaDelegation.clear();
            main = this;
        }

        static int print(IntPtr l)
        {
            Debug.Log(LuaDLL.lua_tostring(l, 1));
            return 0;
        }

        public object doString(string chunk, string name = "chunk")
        {
            return doBuffer(Encoding.UTF8.GetBytes(chunk), name);
        }

        public object doFile(string path)
        {
            return doBuffer(File.ReadAllBytes(path), "@" + path);
        }

        // Runs the chunk; its first result, or null (the error is logged) when it fails.
        public object doBuffer(byte[] code, string name)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_getfield(L, LuaDLL.LUA_REGISTRYINDEX, "slua.traceback");
            object ret = null;
            if (LuaDLL.luaL_loadbufferx(L, code, (UIntPtr)code.Length, name, null) != 0 || LuaDLL.lua_pcall(L, 0, 1, top + 1) != 0)
                Debug.LogError(LuaDLL.lua_tostring(L, -1));
            else
                ret = LuaObject.checkVar(L, -1);
            LuaDLL.lua_settop(L, top);
            return ret;
        }

        // The global function of that name, or null.
        public LuaFunction getFunction(string name)
        {
            LuaDLL.lua_getglobal(L, name);
            LuaFunction f = LuaDLL.lua_type(L, -1) == LuaDLL.LUA_TFUNCTION ? new LuaFunction(L, -1) : null;
            LuaDLL.lua_pop(L, 1);
            return f;
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            L = IntPtr.Zero;
            if (main == this) main = null;
        }
    }

    public class LuaSvr
    {
        public LuaState luaState;

        public LuaSvr()
        {
            luaState = new LuaState();
            bind(luaState.L);
        }

        // Registers the lists of every [LuaBinder] class in ascending order, then each binding
        // (a LuaObject with a static reg) that no list names.
        static void bind(IntPtr l)
        {
            Type[] types = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetName().Name == "SLua" || a.GetReferencedAssemblies().Any(n => n.Name == "SLua"))
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .ToArray();
            var done = new HashSet<MethodInfo>();
            foreach (Type binder in types.Where(t => t.GetCustomAttribute<LuaBinderAttribute>() != null).OrderBy(t => t.GetCustomAttribute<LuaBinderAttribute>().order))
                foreach (Action<IntPtr> reg in (Action<IntPtr>[])binder.GetMethod("GetBindList").Invoke(null, null))
                    if (done.Add(reg.Method)) register(l, reg);
            foreach (Type t in types.Where(t => t.IsSubclassOf(typeof(LuaObject))).OrderBy(t => t.FullName))
            {
                MethodInfo reg = t.GetMethod("reg", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(IntPtr) }, null);
                if (reg != null && done.Add(reg)) register(l, (Action<IntPtr>)reg.CreateDelegate(typeof(Action<IntPtr>)));
            }
        }

        static void register(IntPtr l, Action<IntPtr> reg)
        {
            int top = LuaDLL.lua_gettop(l);
            try { reg(l); }
            catch (Exception e) { Debug.LogError("binding " + reg.Method.DeclaringType + " failed: " + e.Message); }
            LuaDLL.lua_settop(l, top);
        }
    }
}
