// Stand-in for SLua's LuaInterface: the Lua 5.4 C API of the native liblua54 (shipped by the KeraLua
// package), the callback delegate and the callback attribute that the generated bindings use.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    // Marks a method handed to native code as a callback (needed by AOT builds; a marker here).
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public static class LuaDLL
    {
        const string LIB = "lua54";
        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_MULTRET = -1;
        public const int LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
            LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8;

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr l, int index, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_type(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushboolean(IntPtr l, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr l, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr l, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_pushlstring(IntPtr l, byte[] s, UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr l, LuaCSFunction f, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_toboolean(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern long lua_tointegerx(IntPtr l, int index, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern double lua_tonumberx(IntPtr l, int index, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isinteger(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tolstring(IntPtr l, int index, out UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_topointer(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr l, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawget(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr l, int index, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr l, int index, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern ulong lua_rawlen(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getfield(IntPtr l, int index, [MarshalAs(UnmanagedType.LPUTF8Str)] string k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getglobal(IntPtr l, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdatauv(IntPtr l, UIntPtr size, int nuvalue);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr l, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr l, int t);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr l, int t, int r);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_loadbufferx(IntPtr l, byte[] buff, UIntPtr size, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, string mode);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcallk(IntPtr l, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_callk(IntPtr l, int nargs, int nresults, IntPtr ctx, IntPtr k);

        public static void lua_pop(IntPtr l, int n) { lua_settop(l, -n - 1); }
        public static void lua_remove(IntPtr l, int index) { lua_rotate(l, index, -1); lua_pop(l, 1); }
        /// <summary>
        /// The C API's lua_pushstring reads only up to the first zero byte. This one encodes the
        /// whole string as UTF-8 and pushes every byte through lua_pushlstring, so a string with
        /// embedded "\0" characters reaches Lua in full.
        /// </summary>
        public static void lua_pushstring(IntPtr l, string s) { if (s == null) lua_pushnil(l); else lua_pushbytes(l, Encoding.UTF8.GetBytes(s)); }
        public static void lua_pushbytes(IntPtr l, byte[] b) { lua_pushlstring(l, b, (UIntPtr)b.Length); }
        public static void lua_call(IntPtr l, int nargs, int nresults) { lua_callk(l, nargs, nresults, IntPtr.Zero, IntPtr.Zero); }
        public static int lua_pcall(IntPtr l, int nargs, int nresults, int errfunc) { return lua_pcallk(l, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero); }

        // The bytes of the string (or number) at the index; null for other values.
        public static byte[] lua_tobytes(IntPtr l, int index)
        {
            IntPtr p = lua_tolstring(l, index, out UIntPtr len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string lua_tostring(IntPtr l, int index)
        {
            byte[] b = lua_tobytes(l, index);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }
    }
}
