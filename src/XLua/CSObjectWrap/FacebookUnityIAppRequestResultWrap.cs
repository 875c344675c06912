/*
 * Binds IAppRequestResult's RequestID and To properties as read-only Lua fields. Registration sets
 * up two instance getters, then a class table with UnderlyingSystemType and a constructor that
 * only raises an error. Each getter pulls the C# object from stack slot 1, pushes the property
 * value and returns 1 for one result.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIAppRequestResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The third count (2) is the number of getters registered below; keep it equal to the
			// RegisterFunc getter calls.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IAppRequestResult), L, translator, 0, 0, 2, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RequestID", _g_get_RequestID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "To", _g_get_To);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IAppRequestResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IAppRequestResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IAppRequestResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IAppRequestResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IAppRequestResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RequestID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppRequestResult gen_to_be_invoked = (Facebook.Unity.IAppRequestResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RequestID);
            } catch(System.Exception gen_e) {
                // luaL_error raises the error inside Lua, so its return value is only what the
                // callback hands back. The return 1 below is reached only on success.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_To(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IAppRequestResult gen_to_be_invoked = (Facebook.Unity.IAppRequestResult)translator.FastGetCSObj(L, 1);
                // To goes through translator.Push, which picks the Lua representation for its C#
                // type, unlike the direct string push used for RequestID.
                translator.Push(L, gen_to_be_invoked.To);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
}
