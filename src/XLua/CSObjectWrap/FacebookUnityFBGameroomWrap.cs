/*
 * Lets Lua scripts call the static Facebook.Unity.FB.Gameroom methods PayPremium and HasLicense
 * through xLua. __Register builds the Lua-side class table: an empty instance side, then the two
 * static functions, the UnderlyingSystemType entry, and __CreateInstance as the constructor. Each
 * callback looks up the ObjectTranslator bound to the Lua state L. It then checks the argument
 * count and types on the Lua stack, converts them, calls the C# member and returns how many values
 * it pushed. A C# exception is turned into a Lua error that carries the exception text, so it does
 * not cross the native boundary.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityFBGameroomWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object side registers no methods, getters or setters, so Begin and End are
            // called back to back with nothing added between them.
            Utils.BeginObjectRegister(typeof(Facebook.Unity.FB.Gameroom), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(Facebook.Unity.FB.Gameroom), L, translator, null, null, null, null, null);

			// The static entries registered below sit between BeginClassRegister and
			// EndClassRegister, and __CreateInstance is the function Lua invokes to construct the
			// type.
			Utils.BeginClassRegister(typeof(Facebook.Unity.FB.Gameroom), L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "PayPremium", _m_PayPremium_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "HasLicense", _m_HasLicense_xlua_st_);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.FB.Gameroom));
			
			Utils.EndClassRegister(typeof(Facebook.Unity.FB.Gameroom), L, translator);
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // An instance is built only when the stack holds exactly one value. Any other
                // count skips to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Facebook.Unity.FB.Gameroom gen_ret = new Facebook.Unity.FB.Gameroom();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Gameroom constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PayPremium_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are chosen by count. One value that converts to a FacebookDelegate of
                // IPayResult is passed as the callback, and a call with no arguments passes null.
                // A single argument of another type, or two or more arguments, matches neither
                // branch and raises the invalid-arguments error.
                if(gen_param_count == 1&& translator.Assignable<Facebook.Unity.FacebookDelegate<Facebook.Unity.IPayResult>>(L, 1)) 
                {
                    Facebook.Unity.FacebookDelegate<Facebook.Unity.IPayResult> callback = translator.GetDelegate<Facebook.Unity.FacebookDelegate<Facebook.Unity.IPayResult>>(L, 1);
                    
                    Facebook.Unity.FB.Gameroom.PayPremium( callback );
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Facebook.Unity.FB.Gameroom.PayPremium( null );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Gameroom.PayPremium!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HasLicense_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Uses the same dispatch as PayPremium, but the callback type is
                // IHasLicenseResult. Returning 0 pushes no return values to Lua.
                if(gen_param_count == 1&& translator.Assignable<Facebook.Unity.FacebookDelegate<Facebook.Unity.IHasLicenseResult>>(L, 1)) 
                {
                    Facebook.Unity.FacebookDelegate<Facebook.Unity.IHasLicenseResult> callback = translator.GetDelegate<Facebook.Unity.FacebookDelegate<Facebook.Unity.IHasLicenseResult>>(L, 1);
                    
                    Facebook.Unity.FB.Gameroom.HasLicense( callback );
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Facebook.Unity.FB.Gameroom.HasLicense( null );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Gameroom.HasLicense!");
        }
    }
}
