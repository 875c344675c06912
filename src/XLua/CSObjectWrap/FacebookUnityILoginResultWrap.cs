/*
 * Gives Lua read access to ILoginResult.AccessToken. __Register wires one getter into the instance
 * tables and closes them. It then builds a class table holding only UnderlyingSystemType and a
 * constructor that raises an error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityILoginResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Facebook.Unity.ILoginResult), L, translator, 0, 0, 1, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AccessToken", _g_get_AccessToken);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.ILoginResult), L, translator, null, null,
			    null, null, null);

		  // The 1 counts the UnderlyingSystemType class field registered on the next line.
		  Utils.BeginClassRegister(typeof(Facebook.Unity.ILoginResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.ILoginResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.ILoginResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Calling ILoginResult as a function from Lua ends here with an error, since an
            // interface has no constructor.
            return LuaAPI.luaL_error(L, "Facebook.Unity.ILoginResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AccessToken(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.ILoginResult gen_to_be_invoked = (Facebook.Unity.ILoginResult)translator.FastGetCSObj(L, 1);
                // The token object goes through the translator, which chooses how to represent it
                // on the Lua side.
                translator.Push(L, gen_to_be_invoked.AccessToken);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception occurred, with one value on the stack.
            return 1;
        }
        
		
        
		
		
		
		
    }
}
