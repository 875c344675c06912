/*
 * Makes IAppLinkResult's four read-only properties visible to Lua. __Register first fills the
 * instance-side tables with one getter per property and closes them, then builds the class table,
 * whose only field is UnderlyingSystemType. Each getter finds the translator for the calling Lua
 * state, reads the object in stack slot 1, pushes one value and returns 1. The three string
 * properties go through lua_pushstring, while Extras is handed to the translator, which decides
 * how that object appears in Lua.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIAppLinkResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts reserve room for 0 metamethods, 0 methods, 4 getters and 0 setters. The 4
			// must equal the number of RegisterFunc getter calls that follow.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IAppLinkResult), L, translator, 0, 0, 4, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Url", _g_get_Url);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetUrl", _g_get_TargetUrl);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Ref", _g_get_Ref);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Extras", _g_get_Extras);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IAppLinkResult), L, translator, null, null,
			    null, null, null);

		  // The trailing 1 is the number of class fields, matching the UnderlyingSystemType entry
		  // registered next.
		  Utils.BeginClassRegister(typeof(Facebook.Unity.IAppLinkResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IAppLinkResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IAppLinkResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IAppLinkResult does not have a constructor!");
        }
        
		
		
		
        
		/// <summary>
		/// Any exception becomes a Lua error carrying the exception text, including a failed cast
		/// when Lua passes something other than an IAppLinkResult.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Url(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppLinkResult gen_to_be_invoked = (Facebook.Unity.IAppLinkResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Url);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Tells Lua the getter left exactly one result on the stack.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetUrl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppLinkResult gen_to_be_invoked = (Facebook.Unity.IAppLinkResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TargetUrl);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Ref(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppLinkResult gen_to_be_invoked = (Facebook.Unity.IAppLinkResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Ref);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Extras(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppLinkResult gen_to_be_invoked = (Facebook.Unity.IAppLinkResult)translator.FastGetCSObj(L, 1);
                // Extras is not a string, so it is pushed through the translator rather than by a
                // direct Lua push.
                translator.Push(L, gen_to_be_invoked.Extras);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
}
