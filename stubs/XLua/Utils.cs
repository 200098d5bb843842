// Part of the replacement for xLua on KeraLua: registers a wrapped C# type with a Lua state, its
// instance metatable and methods, and its class table at CS.<namespace>.<name>.
using System;
using KeraLua;

namespace XLua
{
    public static class Utils
    {
        // Stack slots, between BeginObjectRegister and EndObjectRegister, of the instance metatable
        // (metamethods) and of the method table that its __index reaches.
        public const int OBJ_META_IDX = -2;
        public const int METHOD_IDX = -1;

        /// <summary>
        /// This pushes only a metatable and a method table, unlike xLua, which also pushes getter
        /// and setter tables.
        /// </summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id)
        {
            var state = Lua.FromIntPtr(L);
            state.NewMetaTable(type.FullName);
            state.CreateTable(0, method_count);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            var state = Lua.FromIntPtr(L);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(state, func);
            state.SetField(idx - 1, name);
        }

        /// <summary>
        /// The indexers and base_type are ignored here, unlike xLua, which builds __index and
        /// __newindex from them.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer,
            LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            var state = Lua.FromIntPtr(L);
            state.SetField(OBJ_META_IDX, "__index");
            state.Pop(1);
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            var state = Lua.FromIntPtr(L);
            state.CreateTable(0, class_field_count);
            state.CreateTable(0, 1);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(state, creator);
            state.SetField(-2, "__call");
            state.SetMetaTable(-2);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            var state = Lua.FromIntPtr(L);
            var path = ("CS." + type.FullName).Split('.');
            state.PushGlobalTable();
            for (int i = 0; i < path.Length - 1; i++)
            {
                if (state.GetField(-1, path[i]) != LuaType.Table)
                {
                    state.Pop(1);
                    state.NewTable();
                    state.PushCopy(-1);
                    state.SetField(-3, path[i]);
                }
                state.Remove(-2);
            }
            state.PushCopy(-2);
            state.SetField(-2, path[path.Length - 1]);
            state.Pop(2);
        }
    }
}
