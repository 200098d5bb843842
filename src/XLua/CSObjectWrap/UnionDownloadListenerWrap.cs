/*
 * Exposes ByteDance.Union.UnionDownloadListener to Lua through xLua. __Register installs six
 * instance method stubs and a constructor that takes one UnionAdItem. Each stub finds the
 * translator for the calling Lua state and takes the listener from stack slot 1. It then converts
 * the following slots into C# arguments, invokes the matching method and returns no values. Any C#
 * exception is turned into a Lua error carrying the exception text.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnionDownloadListenerWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ByteDance.Union.UnionDownloadListener);
			// The counts passed here (no metamethods, six methods, no getters or setters) must
			// match the RegisterFunc calls that follow, so adding or removing a stub means
			// changing the 6.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnIdle", _m_OnIdle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDownloadActive", _m_OnDownloadActive);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDownloadPaused", _m_OnDownloadPaused);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDownloadFailed", _m_OnDownloadFailed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDownloadFinished", _m_OnDownloadFinished);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInstalled", _m_OnInstalled);
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Registers __CreateInstance as the constructor that runs when Lua calls the type, and
            // adds no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table of the call, so a single UnionAdItem argument gives
                // a count of 2. For example, UnionDownloadListener(item) yields gen_param_count 2
                // with the item at slot 2.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2 && translator.Assignable<ByteDance.Union.UnionAdItem>(L, 2))
                {
                    ByteDance.Union.UnionAdItem __cl_gen_arg0 = (ByteDance.Union.UnionAdItem)translator.GetObject(L, 2, typeof(ByteDance.Union.UnionAdItem));
                    
                    var gen_ret = new ByteDance.Union.UnionDownloadListener(__cl_gen_arg0);
                    // Pushes the new listener as the single return value, matching the return of
                    // 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown while converting the argument or constructing the listener
                // reach Lua as an error message that includes the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 2 or slot 2 is not assignable to UnionAdItem.
            // For example, calling the constructor with no arguments gives a count of 1.
            return LuaAPI.luaL_error(L, "invalid arguments to UnionDownloadListener constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnIdle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                // Slot 1 is the receiver from a method-style call on the listener, and
                // FastGetCSObj fetches the C# object behind it.
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    gen_to_be_invoked.OnIdle(  );
                    

                    
                    
                    // Returns 0 because OnIdle produces nothing to push onto the Lua stack.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDownloadActive(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Arguments follow the receiver in the order OnDownloadActive declares them:
                    // slots 2 and 3 become the two long values, and slots 4 and 5 the two strings.
                    long __cl_gen_arg0 = LuaAPI.lua_toint64(L, 2);
                    long __cl_gen_arg1 = LuaAPI.lua_toint64(L, 3);
                    string __cl_gen_arg2 = LuaAPI.lua_tostring(L, 4);
                    string __cl_gen_arg3 = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.OnDownloadActive( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDownloadPaused(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Same layout as OnDownloadActive: two 64-bit integers from slots 2 and 3,
                    // then two strings from slots 4 and 5.
                    long __cl_gen_arg0 = LuaAPI.lua_toint64(L, 2);
                    long __cl_gen_arg1 = LuaAPI.lua_toint64(L, 3);
                    string __cl_gen_arg2 = LuaAPI.lua_tostring(L, 4);
                    string __cl_gen_arg3 = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.OnDownloadPaused( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDownloadFailed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Slots 2 to 5 map to the four parameters of OnDownloadFailed, longs first and
                    // strings after, so a Lua call must pass them in that order.
                    long __cl_gen_arg0 = LuaAPI.lua_toint64(L, 2);
                    long __cl_gen_arg1 = LuaAPI.lua_toint64(L, 3);
                    string __cl_gen_arg2 = LuaAPI.lua_tostring(L, 4);
                    string __cl_gen_arg3 = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.OnDownloadFailed( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDownloadFinished(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    // OnDownloadFinished takes one long and two strings, so here the strings start
                    // one slot earlier, at slots 3 and 4.
                    long __cl_gen_arg0 = LuaAPI.lua_toint64(L, 2);
                    string __cl_gen_arg1 = LuaAPI.lua_tostring(L, 3);
                    string __cl_gen_arg2 = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.OnDownloadFinished( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2 );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnInstalled(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
                ByteDance.Union.UnionDownloadListener gen_to_be_invoked = (ByteDance.Union.UnionDownloadListener)translator.FastGetCSObj(L, 1);
            
            
                {
                    // OnInstalled takes only two strings, read from slots 2 and 3 right after the
                    // receiver.
                    string __cl_gen_arg0 = LuaAPI.lua_tostring(L, 2);
                    string __cl_gen_arg1 = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnInstalled( __cl_gen_arg0, __cl_gen_arg1 );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // A failure inside OnInstalled becomes a Lua error with the exception text, so the
                // Lua caller sees it through its own error handling.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
    }
}
