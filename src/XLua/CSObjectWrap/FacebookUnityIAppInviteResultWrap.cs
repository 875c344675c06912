/*
 * Registers IAppInviteResult with Lua as a type with no instance members of its own. The object
 * pass reserves zero metamethods, methods, getters and setters, and the class table carries only
 * UnderlyingSystemType.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIAppInviteResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IAppInviteResult), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IAppInviteResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IAppInviteResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IAppInviteResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IAppInviteResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // An interface cannot be instantiated, so calling the class from Lua always raises
            // this error instead of returning an object.
            return LuaAPI.luaL_error(L, "Facebook.Unity.IAppInviteResult does not have a constructor!");
        }
        
		
		
		
        
		
		
		
		
		
		
    }
}
