// Part of the replacement for xLua on KeraLua: a translator for each Lua state, which carries C#
// objects into Lua as userdata and back, and wraps the C# functions that Lua calls.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KeraLua;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        private readonly ConditionalWeakTable<Lua, ObjectTranslator> translators = new ConditionalWeakTable<Lua, ObjectTranslator>();

        public ObjectTranslator Find(IntPtr L)
        {
            var state = Lua.FromIntPtr(L);
            return translators.GetValue(state.MainThread, _ => new ObjectTranslator(state));
        }
    }

    public class ObjectTranslator
    {
        // Takes the error mark; gives a function that wraps a C# function and raises the error that
        // it returns through luaL_error.
        private const string ErrorRaiser = @"local mark, raise = ..., error
local function check(first, ...) if first == mark then raise((...), 0) end return first, ... end
return function(f) return function(...) return check(f(...)) end end";

        private readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        // The delegates that Lua holds as C functions, kept from the garbage collector.
        private readonly List<LuaFunction> functions = new List<LuaFunction>();
        private readonly int errorRaiser;

        internal ObjectTranslator(Lua state)
        {
            state.LoadString(ErrorRaiser);
            state.PushLightUserData(LuaDLL.Lua.ErrorMark);
            state.Call(1, 1);
            errorRaiser = state.Ref(LuaRegistry.Index);
        }

        internal void PushFunction(Lua state, LuaDLL.lua_CSFunction function)
        {
            LuaFunction native = function.Invoke;
            functions.Add(native);
            state.RawGetInteger(LuaRegistry.Index, errorRaiser);
            state.PushCFunction(native);
            state.Call(1, 1);
        }

        public void Push(IntPtr L, object obj)
        {
            var state = Lua.FromIntPtr(L);
            if (obj == null)
            {
                state.PushNil();
                return;
            }
            objects[state.NewUserData(1)] = obj;
            // A type with no registered metatable gets nil, which leaves the userdata without one.
            state.GetMetaTable(obj.GetType().FullName);
            state.SetMetaTable(-2);
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            objects.TryGetValue(Lua.FromIntPtr(L).ToUserData(index), out var obj);
            return obj;
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            return FastGetCSObj(L, index);
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            return FastGetCSObj(L, index) is T;
        }
    }
}
