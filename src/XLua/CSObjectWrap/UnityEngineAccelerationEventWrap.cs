/*
 * Exposes UnityEngine.AccelerationEvent to Lua as a value with two read-only instance getters,
 * acceleration and deltaTime, plus a constructor that takes no arguments and an
 * UnderlyingSystemType entry. Each getter reads the event from stack slot 1, pushes one converted
 * field and returns 1; any exception becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class UnityEngineAccelerationEventWrap
    {
        public UnityEngineAccelerationEventWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 in the getter position matches the two GETTER_IDX registrations that follow.
            // Methods, setters and events stay at zero.
            Utils.BeginObjectRegister(typeof(global::UnityEngine.AccelerationEvent), L, translator, 0, 0, 2, 0, -1);
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "acceleration", _g_get_acceleration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "deltaTime", _g_get_deltaTime);
            
			
			Utils.EndObjectRegister(typeof(global::UnityEngine.AccelerationEvent), L, translator, null, null, null, null, null);
            // The class count of 1 covers only UnderlyingSystemType, and there are no class
            // getters or setters.
            Utils.BeginClassRegister(typeof(global::UnityEngine.AccelerationEvent), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(global::UnityEngine.AccelerationEvent));
			
			Utils.EndClassRegister(typeof(global::UnityEngine.AccelerationEvent), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Construction from Lua is accepted only when the class table is the sole stack
                // value, so any constructor arguments lead to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    global::UnityEngine.AccelerationEvent gen_ret = new global::UnityEngine.AccelerationEvent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.AccelerationEvent constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_acceleration(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    // Reads the AccelerationEvent at slot 1, the instance the getter was invoked on,
			    // into a local through the out parameter.
			    translator.Get(L, 1, out global::UnityEngine.AccelerationEvent gen_to_be_invoked);
				
			        // Uses the translator's dedicated Vector3 push rather than the general object
			        // push used for other types.
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.acceleration);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_deltaTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    translator.Get(L, 1, out global::UnityEngine.AccelerationEvent gen_to_be_invoked);
				
			        // The float deltaTime is widened to a Lua number on the push.
			        LuaAPI.lua_pushnumber(L, gen_to_be_invoked.deltaTime);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        
    }
}
