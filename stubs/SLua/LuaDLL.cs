// Stand-in for SLua's LuaDLL: the four raw Lua calls the binders make, over KeraLua.
using System;

namespace SLua
{
    public static class LuaDLL
    {
        public static void lua_pop(IntPtr l, int n) { KeraLua.Lua.FromIntPtr(l).Pop(n); }
        public static int lua_gettop(IntPtr l) { return KeraLua.Lua.FromIntPtr(l).GetTop(); }
        public static void lua_pushstring(IntPtr l, string s) { LuaObject.pushValue(l, s); }
        public static void lua_pushboolean(IntPtr l, bool b) { KeraLua.Lua.FromIntPtr(l).PushBoolean(b); }
    }
}
