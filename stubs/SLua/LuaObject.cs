// Stand-in for SLua's LuaObject: the runtime that the generated bindings (class Lua_X : LuaObject) call
// to build their types in Lua and to move values between C# and Lua.
// A callback pushes true and its results, or false and a message (error); each callback reaches Lua
// wrapped so that the flag is checked and stripped there, and a false becomes a Lua error. No Lua
// error is ever raised from C#, so none unwinds through managed frames.
// A type is three tables: the global class table (static methods), its metatable (static properties,
// the constructor as __call) and the instance metatable of the userdata that hold C# objects
// (methods, properties, __parent: the parent type's instance table).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    public class LuaObject
    {
        // Every callback handed to native code stays referenced here (one instance per method).
        static readonly Dictionary<Delegate, LuaCSFunction> kept = new Dictionary<Delegate, LuaCSFunction>();
        internal static readonly LuaCSFunction collect = gc;
        internal static readonly LuaCSFunction yield = startYield;
        static MonoBehaviour yieldHost;
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> ids = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();
        static long nextId;

        internal const string Boot = @"
local reg, gcfn, log, startYield = ...
local rawget, rawset, error, tostring, setmetatable = rawget, rawset, error, tostring, setmetatable
local types = {}
reg['slua.types'] = types
reg['slua.objects'] = setmetatable({}, {__mode = 'v'})
local function check(ok, ...)
    if ok then return ... end
    error((...), 2)
end
reg['slua.wrap'] = function(f) return function(...) return check(f(...)) end end
startYield = reg['slua.wrap'](startYield)
-- Waits in a Lua coroutine for the value, run as an engine coroutine (a C# IEnumerator, a yield instruction).
Yield = function(x)
    local co, main = coroutine.running()
    if main then error('Yield must be called in a coroutine', 2) end
    startYield(x, function() local ok, e = coroutine.resume(co) if not ok then error(e, 0) end end)
    return coroutine.yield()
end
reg['slua.traceback'] = function(e) return debug.traceback(tostring(e), 2) end
local function path(name, v)
    local t = _G
    for part, dot in name:gmatch('([^.]+)(%.?)') do
        local n = rawget(t, part)
        if dot == '' and v ~= nil then n = v; rawset(t, part, n)
        elseif n == nil then n = {}; rawset(t, part, n) end
        t = n
    end
    return t
end
reg['slua.path'] = path
local function up(mt)
    local p = rawget(mt, '__parent')
    if p == nil then
        p = types[rawget(mt, '__pname') or false]
        if p and rawget(mt, '__class') then p = rawget(p, '__static') end
        rawset(mt, '__parent', p)
    end
    return p
end
local function get(mt, self, k)
    repeat
        local v = rawget(rawget(mt, '__class') or mt, k)
        if v ~= nil then return v end
        local g = rawget(mt, '__get')[k]
        if g then return g(self) end
        mt = up(mt)
    until not mt
end
local function set(mt, self, k, v)
    local m = mt
    repeat
        local s = rawget(m, '__set')[k]
        if s then return s(self, v) end
        m = up(m)
    until not m
    if rawget(mt, '__class') then return rawset(self, k, v) end
    error('no settable member ' .. tostring(k) .. ' in ' .. rawget(mt, '__name'), 2)
end
local function newtype(name)
    local S = {}
    local I = {__name = name or 'object', __get = {}, __set = {}, __slua = true, __gc = gcfn}
    local SM = {__name = I.__name, __get = {}, __set = {}, __class = S}
    I.__static = SM
    I.__index = function(o, k) return get(I, o, k) end
    I.__newindex = function(o, k, v) return set(I, o, k, v) end
    SM.__index = function(t, k) return get(SM, t, k) end
    SM.__newindex = function(t, k, v) return set(SM, t, k, v) end
    setmetatable(S, SM)
    if name then path(name, S) end
    return S, SM, I
end
reg['slua.newtype'] = newtype
reg['slua.finish'] = function(S, SM, I, ctor, name, pname)
    SM.__call = ctor
    I.__pname, SM.__pname = pname, pname
    types[name] = I
end
reg['slua.default'] = select(3, newtype())
print = function(...)
    local t = table.pack(...)
    for i = 1, t.n do t[i] = tostring(t[i]) end
    log(table.concat(t, '\t'))
end
";

        static void pushFunction(IntPtr l, LuaCSFunction f)
        {
            if (!kept.TryGetValue(f, out LuaCSFunction k)) kept[f] = k = f;
            LuaDLL.lua_pushcclosure(l, k, 0);
        }

        // Pushes the function wrapped in the flag check, or nil.
        internal static void pushWrapped(IntPtr l, LuaCSFunction f)
        {
            if (f == null) { LuaDLL.lua_pushnil(l); return; }
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.wrap");
            pushFunction(l, f);
            LuaDLL.lua_call(l, 1, 1);
        }

        static int gc(IntPtr l)
        {
            IntPtr ud = LuaDLL.lua_touserdata(l, 1);
            IntPtr h = ud == IntPtr.Zero ? IntPtr.Zero : Marshal.ReadIntPtr(ud);
            if (h != IntPtr.Zero)
            {
                GCHandle.FromIntPtr(h).Free();
                Marshal.WriteIntPtr(ud, IntPtr.Zero);
            }
            return 0;
        }

        // Runs the value as an engine coroutine on the runtime's own object, then calls the function.
        static int startYield(IntPtr l)
        {
            try
            {
                object y = checkVar(l, 1);
                var resume = new LuaFunction(l, 2);
                if (yieldHost == null) yieldHost = new GameObject("LuaCoroutine").AddComponent<MonoBehaviour>();
                yieldHost.StartCoroutine(waitFor(y, resume));
                pushValue(l, true);
                return 1;
            }
            catch (Exception e) { return error(l, e); }
        }

        static System.Collections.IEnumerator waitFor(object y, LuaFunction resume)
        {
            yield return y;
            resume.call();
            resume.Dispose();
        }

        // Leaves the type's class table, static metatable and instance metatable on the stack.
        public static void getTypeTable(IntPtr l, string name)
        {
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.newtype");
            LuaDLL.lua_pushstring(l, name);
            LuaDLL.lua_call(l, 1, 3);
        }

        // A method, named after the callback; a name ending in _s is a static method.
        public static void addMember(IntPtr l, LuaCSFunction f)
        {
            string name = f.Method.Name;
            bool isStatic = name.EndsWith("_s");
            LuaDLL.lua_pushstring(l, isStatic ? name.Substring(0, name.Length - 2) : name);
            pushWrapped(l, f);
            LuaDLL.lua_rawset(l, isStatic ? -5 : -3);
        }

        // A property of the instances or of the type.
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool isInstance)
        {
            int t = LuaDLL.lua_absindex(l, isInstance ? -1 : -2);
            addAccessor(l, t, "__get", name, get);
            addAccessor(l, t, "__set", name, set);
        }

        static void addAccessor(IntPtr l, int t, string kind, string name, LuaCSFunction f)
        {
            if (f == null) return;
            LuaDLL.lua_getfield(l, t, kind);
            LuaDLL.lua_pushstring(l, name);
            pushWrapped(l, f);
            LuaDLL.lua_rawset(l, -3);
            LuaDLL.lua_pop(l, 1);
        }

        // An enum value, into the table that getEnumTable left on the stack.
        public static void addMember(IntPtr l, int v, string name)
        {
            LuaDLL.lua_pushstring(l, name);
            LuaDLL.lua_pushinteger(l, v);
            LuaDLL.lua_rawset(l, -3);
        }

        // Leaves the (dotted) global table of the name on the stack, created when missing.
        public static void getEnumTable(IntPtr l, string name)
        {
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.path");
            LuaDLL.lua_pushstring(l, name);
            LuaDLL.lua_call(l, 1, 1);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        // Finishes the tables that getTypeTable left and pops them; the type's objects get its metatable.
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            int top = LuaDLL.lua_gettop(l);
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.finish");
            for (int i = top - 2; i <= top; i++) LuaDLL.lua_pushvalue(l, i);
            pushWrapped(l, con);
            LuaDLL.lua_pushstring(l, self.FullName);
            LuaDLL.lua_pushstring(l, parent?.FullName);
            LuaDLL.lua_call(l, 6, 0);
            LuaDLL.lua_pop(l, 3);
        }

        public static int error(IntPtr l, Exception e)
        {
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, e.Message);
            return 2;
        }

        public static void pushValue(IntPtr l, bool v) { LuaDLL.lua_pushboolean(l, v ? 1 : 0); }
        public static void pushValue(IntPtr l, int v) { LuaDLL.lua_pushinteger(l, v); }
        public static void pushValue(IntPtr l, long v) { LuaDLL.lua_pushinteger(l, v); }
        public static void pushValue(IntPtr l, uint v) { LuaDLL.lua_pushinteger(l, v); }
        public static void pushValue(IntPtr l, ulong v) { LuaDLL.lua_pushinteger(l, (long)v); }
        public static void pushValue(IntPtr l, float v) { LuaDLL.lua_pushnumber(l, v); }
        public static void pushValue(IntPtr l, double v) { LuaDLL.lua_pushnumber(l, v); }
        public static void pushValue(IntPtr l, string v) { LuaDLL.lua_pushstring(l, v); }
        // An engine object as itself, not as the bool it converts to.
        public static void pushValue(IntPtr l, UnityEngine.Object o) { pushValue(l, (object)o); }

        public static void pushValue(IntPtr l, object o)
        {
            switch (o)
            {
                case null: LuaDLL.lua_pushnil(l); break;
                case bool b: pushValue(l, b); break;
                case string s: pushValue(l, s); break;
                case float or double or decimal: LuaDLL.lua_pushnumber(l, Convert.ToDouble(o)); break;
                case ulong u: pushValue(l, u); break;
                case Enum or sbyte or byte or short or ushort or int or uint or long or char: LuaDLL.lua_pushinteger(l, Convert.ToInt64(o)); break;
                case byte[] bytes: LuaDLL.lua_pushbytes(l, bytes); break;
                case Array a:
                    LuaDLL.lua_createtable(l, a.Length, 0);
                    for (int i = 0; i < a.Length; i++) { pushValue(l, a.GetValue(i)); LuaDLL.lua_rawseti(l, -2, i + 1); }
                    break;
                case Vector3 v:
                    LuaDLL.lua_createtable(l, 0, 3);
                    setField(l, "x", v.x); setField(l, "y", v.y); setField(l, "z", v.z);
                    break;
                case LuaFunction f: f.push(l); break;
                case UnityEngine.Object uo when uo == null: LuaDLL.lua_pushnil(l); break;
                default: pushObject(l, o); break;
            }
        }

        static void setField(IntPtr l, string k, float v)
        {
            LuaDLL.lua_pushstring(l, k);
            LuaDLL.lua_pushnumber(l, v);
            LuaDLL.lua_rawset(l, -3);
        }

        // A userdata holding a handle to the object, with the metatable of its nearest registered type;
        // one per live object (slua.objects holds them weakly by the object's id).
        static void pushObject(IntPtr l, object o)
        {
            long id = (long)ids.GetValue(o, _ => System.Threading.Interlocked.Increment(ref nextId));
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.objects");
            if (LuaDLL.lua_rawgeti(l, -1, id) == LuaDLL.LUA_TUSERDATA) { LuaDLL.lua_remove(l, -2); return; }
            LuaDLL.lua_pop(l, 1);
            IntPtr ud = LuaDLL.lua_newuserdatauv(l, (UIntPtr)IntPtr.Size, 0);
            Marshal.WriteIntPtr(ud, GCHandle.ToIntPtr(GCHandle.Alloc(o)));
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.types");
            Type t = o.GetType();
            for (; t != null; t = t.BaseType)
            {
                if (LuaDLL.lua_getfield(l, -1, t.FullName) != LuaDLL.LUA_TNIL) break;
                LuaDLL.lua_pop(l, 1);
            }
            if (t == null) LuaDLL.lua_pushnil(l);
            if (LuaDLL.lua_type(l, -1) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.lua_pop(l, 1);
                LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "slua.default");
            }
            LuaDLL.lua_remove(l, -2);
            LuaDLL.lua_setmetatable(l, -2);
            LuaDLL.lua_pushvalue(l, -1);
            LuaDLL.lua_rawseti(l, -3, id);
            LuaDLL.lua_remove(l, -2);
        }

        // The C# object held by the userdata at the index, or null.
        static object toObject(IntPtr l, int p)
        {
            if (LuaDLL.lua_type(l, p) != LuaDLL.LUA_TUSERDATA || LuaDLL.lua_getmetatable(l, p) == 0) return null;
            LuaDLL.lua_pushstring(l, "__slua");
            bool ours = LuaDLL.lua_rawget(l, -2) == LuaDLL.LUA_TBOOLEAN;
            LuaDLL.lua_pop(l, 2);
            IntPtr h = ours ? Marshal.ReadIntPtr(LuaDLL.lua_touserdata(l, p)) : IntPtr.Zero;
            return h == IntPtr.Zero ? null : GCHandle.FromIntPtr(h).Target;
        }

        public static object checkSelf(IntPtr l)
        {
            object o = toObject(l, 1);
            if (o == null) throw new Exception("expect self, got " + typeName(l, 1) + " (call methods with ':')");
            return o;
        }

        static string typeName(IntPtr l, int p)
        {
            switch (LuaDLL.lua_type(l, p))
            {
                case LuaDLL.LUA_TNONE: case LuaDLL.LUA_TNIL: return "nil";
                case LuaDLL.LUA_TBOOLEAN: return "boolean";
                case LuaDLL.LUA_TNUMBER: return "number";
                case LuaDLL.LUA_TSTRING: return "string";
                case LuaDLL.LUA_TTABLE: return "table";
                case LuaDLL.LUA_TFUNCTION: return "function";
                default: return toObject(l, p)?.GetType().Name ?? "userdata";
            }
        }

        static Exception mismatch(IntPtr l, int p, string expected)
        {
            return new ArgumentException("expect " + expected + " at argument " + p + ", got " + typeName(l, p));
        }

        // Any Lua value as a C# value: nil, bool, long or double, string, a held object, a LuaFunction.
        public static object checkVar(IntPtr l, int p)
        {
            switch (LuaDLL.lua_type(l, p))
            {
                case LuaDLL.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(l, p) != 0;
                case LuaDLL.LUA_TNUMBER:
                    if (LuaDLL.lua_isinteger(l, p) != 0) return LuaDLL.lua_tointegerx(l, p, IntPtr.Zero);
                    return LuaDLL.lua_tonumberx(l, p, IntPtr.Zero);
                case LuaDLL.LUA_TSTRING: return LuaDLL.lua_tostring(l, p);
                case LuaDLL.LUA_TFUNCTION: return new LuaFunction(l, p);
                case LuaDLL.LUA_TUSERDATA: return toObject(l, p);
                default: return null;
            }
        }

        static long checkInteger(IntPtr l, int p)
        {
            if (LuaDLL.lua_type(l, p) != LuaDLL.LUA_TNUMBER) throw mismatch(l, p, "number");
            if (LuaDLL.lua_isinteger(l, p) != 0) return LuaDLL.lua_tointegerx(l, p, IntPtr.Zero);
            return (long)LuaDLL.lua_tonumberx(l, p, IntPtr.Zero);
        }

        static double checkNumber(IntPtr l, int p)
        {
            if (LuaDLL.lua_type(l, p) != LuaDLL.LUA_TNUMBER) throw mismatch(l, p, "number");
            return LuaDLL.lua_tonumberx(l, p, IntPtr.Zero);
        }

        /// <summary>
        /// Any Lua value is accepted and read by Lua truthiness, so nil and false give false and
        /// everything else gives true; SLua's own checkType for bool first checks that the argument
        /// is a boolean and raises an error otherwise.
        /// </summary>
        public static bool checkType(IntPtr l, int p, out bool v) { v = LuaDLL.lua_toboolean(l, p) != 0; return true; }
        public static bool checkType(IntPtr l, int p, out int v) { v = (int)checkInteger(l, p); return true; }
        public static bool checkType(IntPtr l, int p, out long v) { v = checkInteger(l, p); return true; }
        public static bool checkType(IntPtr l, int p, out uint v) { v = (uint)checkInteger(l, p); return true; }
        public static bool checkType(IntPtr l, int p, out ulong v) { v = (ulong)checkInteger(l, p); return true; }
        public static bool checkType(IntPtr l, int p, out float v) { v = (float)checkNumber(l, p); return true; }
        public static bool checkType(IntPtr l, int p, out double v) { v = checkNumber(l, p); return true; }

        public static bool checkType(IntPtr l, int p, out string v)
        {
            int t = LuaDLL.lua_type(l, p);
            if (t != LuaDLL.LUA_TSTRING && t != LuaDLL.LUA_TNUMBER && t != LuaDLL.LUA_TNIL) throw mismatch(l, p, "string");
            v = LuaDLL.lua_tostring(l, p);
            return true;
        }

        public static bool checkType(IntPtr l, int p, out Vector3 v)
        {
            if (LuaDLL.lua_type(l, p) != LuaDLL.LUA_TTABLE) throw mismatch(l, p, "Vector3");
            v = new Vector3(field(l, p, "x"), field(l, p, "y"), field(l, p, "z"));
            return true;
        }

        static float field(IntPtr l, int p, string k)
        {
            p = LuaDLL.lua_absindex(l, p);
            LuaDLL.lua_pushstring(l, k);
            LuaDLL.lua_rawget(l, p);
            float v = (float)LuaDLL.lua_tonumberx(l, -1, IntPtr.Zero);
            LuaDLL.lua_pop(l, 1);
            return v;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)checkType(l, p, typeof(T));
            return true;
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            v = (T[])checkType(l, p, typeof(T[]));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v) where T : struct
        {
            v = (T)Enum.ToObject(typeof(T), checkInteger(l, p));
            return true;
        }

        // The value at the index as the given type: arrays from tables (byte[] also from a string).
        internal static object checkType(IntPtr l, int p, Type t)
        {
            int lt = LuaDLL.lua_type(l, p);
            if (t == typeof(byte[]) && lt == LuaDLL.LUA_TSTRING) return LuaDLL.lua_tobytes(l, p);
            if (t == typeof(Vector3) && lt == LuaDLL.LUA_TTABLE) { checkType(l, p, out Vector3 v); return v; }
            if (t.IsArray && lt == LuaDLL.LUA_TTABLE)
            {
                p = LuaDLL.lua_absindex(l, p);
                Array a = Array.CreateInstance(t.GetElementType(), (int)LuaDLL.lua_rawlen(l, p));
                for (int i = 0; i < a.Length; i++)
                {
                    LuaDLL.lua_rawgeti(l, p, i + 1);
                    try { a.SetValue(checkType(l, -1, t.GetElementType()), i); }
                    finally { LuaDLL.lua_pop(l, 1); }
                }
                return a;
            }
            try { return changeType(checkVar(l, p), t); }
            catch (InvalidCastException) { throw mismatch(l, p, t.Name); }
        }

        // Converts a value from Lua to the type: numbers to any numeric or enum type, functions to delegates.
        internal static object changeType(object o, Type t)
        {
            if (o == null)
            {
                if (t.IsValueType && Nullable.GetUnderlyingType(t) == null) throw new InvalidCastException();
                return null;
            }
            if (t.IsInstanceOfType(o)) return o;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (o is long || o is double)
            {
                if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(o));
                if (t.IsPrimitive && t != typeof(bool)) return Convert.ChangeType(o is double d && t != typeof(float) && t != typeof(double) ? (long)d : o, t);
            }
            if (o is LuaFunction f && typeof(Delegate).IsAssignableFrom(t)) return LuaDelegation.make(t, f);
            throw new InvalidCastException();
        }

        // Whether the arguments from the index on are exactly of these types.
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            for (int i = 0; i < t.Length; i++)
                if (!matchType(l, from + i, t[i])) return false;
            return true;
        }

        static bool matchType(IntPtr l, int p, Type t)
        {
            if (t == typeof(object)) return true;
            switch (LuaDLL.lua_type(l, p))
            {
                case LuaDLL.LUA_TNIL: return !t.IsValueType;
                case LuaDLL.LUA_TBOOLEAN: return t == typeof(bool);
                case LuaDLL.LUA_TNUMBER: return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum;
                case LuaDLL.LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]);
                case LuaDLL.LUA_TTABLE: return t.IsArray || t == typeof(Vector3);
                case LuaDLL.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaDLL.LUA_TUSERDATA: return t.IsInstanceOfType(toObject(l, p));
                default: return false;
            }
        }
    }
}
