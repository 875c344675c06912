/*
 * Exposes IPayResult.ErrorCode to Lua as a read-only field. __Register installs the single getter
 * on the instance tables, then builds a class table carrying UnderlyingSystemType and a
 * constructor that only raises an error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIPayResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IPayResult), L, translator, 0, 0, 1, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorCode", _g_get_ErrorCode);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IPayResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IPayResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IPayResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IPayResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Any call to the class table from Lua ends in this error.
            return LuaAPI.luaL_error(L, "Facebook.Unity.IPayResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ErrorCode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // Slot 1 holds the receiver. The cast throws if Lua passed another type, and the
			    // catch turns that into a Lua error.
			    Facebook.Unity.IPayResult gen_to_be_invoked = (Facebook.Unity.IPayResult)translator.FastGetCSObj(L, 1);
                // ErrorCode is pushed with lua_pushint64, so Lua receives it as a 64-bit integer
                // rather than as an object reference.
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.ErrorCode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value was pushed.
            return 1;
        }
        
		
        
		
		
		
		
    }
}
