/*
 * Exposes the IAccessTokenRefreshResult interface to Lua. __Register adds one read-only property
 * getter to the per-object tables, then builds a class table whose only field is
 * UnderlyingSystemType and whose constructor slot raises an error. When Lua reads
 * result.AccessToken, _g_get_AccessToken takes the C# object from the Lua stack and pushes the
 * property value back.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIAccessTokenRefreshResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The third count (1) matches the single getter registered below, so keep the two in
			// step when adding properties.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IAccessTokenRefreshResult), L, translator, 0, 0, 1, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AccessToken", _g_get_AccessToken);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IAccessTokenRefreshResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IAccessTokenRefreshResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IAccessTokenRefreshResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IAccessTokenRefreshResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IAccessTokenRefreshResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AccessToken(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // Stack index 1 is the receiver. If Lua passes another type, the cast throws and
			    // the catch reports it as a Lua error.
			    Facebook.Unity.IAccessTokenRefreshResult gen_to_be_invoked = (Facebook.Unity.IAccessTokenRefreshResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AccessToken);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
}
