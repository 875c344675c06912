/*
 * Exposes IShareResult.PostId to Lua as a read-only string field. Registration adds one instance
 * getter, then a class table with UnderlyingSystemType and a constructor that always raises an
 * error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIShareResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 1 in the getter slot matches the lone PostId getter.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IShareResult), L, translator, 0, 0, 1, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PostId", _g_get_PostId);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IShareResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IShareResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IShareResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IShareResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Calling IShareResult from Lua ends here with an error.
            return LuaAPI.luaL_error(L, "Facebook.Unity.IShareResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PostId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // The receiver comes from stack slot 1. A wrong type fails the cast and lands in
			    // the catch.
			    Facebook.Unity.IShareResult gen_to_be_invoked = (Facebook.Unity.IShareResult)translator.FastGetCSObj(L, 1);
                // PostId is pushed straight onto the stack as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PostId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua the getter produced one value.
            return 1;
        }
        
		
        
		
		
		
		
    }
}
