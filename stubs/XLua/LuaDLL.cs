// A small working replacement for xLua's native layer, which no registry serves: its calls go to
// the Lua 5.4 VM of the NuGet package KeraLua.
using System;
using System.Runtime.InteropServices;

namespace XLua
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        /// <summary>
        /// Marks the results of a C# function as an error, which the Lua function registered around
        /// it raises: a Lua error must not unwind through C# frames.
        /// </summary>
        public static readonly IntPtr ErrorMark = Marshal.AllocHGlobal(1);

        public static int lua_gettop(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L).GetTop();
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            return KeraLua.Lua.FromIntPtr(L).ToInteger(index);
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            return KeraLua.Lua.FromIntPtr(L).ToString(index, false);
        }

        public static int luaL_error(IntPtr L, string message)
        {
            var state = KeraLua.Lua.FromIntPtr(L);
            state.PushLightUserData(ErrorMark);
            state.PushString(message);
            return 2;
        }
    }
}
