/*
 * Lets Lua scripts use the static Facebook.Unity.FB.Mobile members: four static methods and the
 * ShareDialogMode property. __Register fills the class table with the method callbacks,
 * UnderlyingSystemType, a getter and setter pair for ShareDialogMode, and __CreateInstance as the
 * constructor. Each method callback looks up the ObjectTranslator for L, picks an overload by
 * argument count and type, and converts the Lua values to Uri or delegate arguments. Arguments
 * that Lua leaves off are passed to the C# method as null. Exceptions become Lua errors that carry
 * the exception text, and a call that matches no overload raises an invalid-arguments error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityFBMobileWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Facebook.Unity.FB.Mobile), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(Facebook.Unity.FB.Mobile), L, translator, null, null, null, null, null);

			// Four static functions and UnderlyingSystemType are registered at CLS_IDX, and one
			// getter and one setter are registered for the static ShareDialogMode property.
			Utils.BeginClassRegister(typeof(Facebook.Unity.FB.Mobile), L, __CreateInstance, 5, 1, 1);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AppInvite", _m_AppInvite_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "FetchDeferredAppLinkData", _m_FetchDeferredAppLinkData_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RefreshCurrentAccessToken", _m_RefreshCurrentAccessToken_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsImplicitPurchaseLoggingEnabled", _m_IsImplicitPurchaseLoggingEnabled_xlua_st_);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.FB.Mobile));
			
			// ShareDialogMode is registered under the same name in both the getter and the setter
			// tables. Reading it from Lua goes to _g_get_ShareDialogMode, and assigning to it goes
			// to _s_set_ShareDialogMode.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ShareDialogMode", _g_get_ShareDialogMode);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ShareDialogMode", _s_set_ShareDialogMode);
            
            Utils.EndClassRegister(typeof(Facebook.Unity.FB.Mobile), L, translator);
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // As in the other wrappers, an instance is created only for a stack of exactly one
                // value.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Facebook.Unity.FB.Mobile gen_ret = new Facebook.Unity.FB.Mobile();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Mobile constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AppInvite_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tried from three arguments down to one, and each trailing argument
                // left off is passed as null. For example, AppInvite(link, image) with two Uri
                // values takes the second branch and calls AppInvite(link, image, null).
                // AppInvite(link, 5) fails the two-argument type check and, because the count is
                // 2, also misses the one-argument branch, so it ends in the invalid-arguments
                // error. A call with zero arguments matches no branch.
                if(gen_param_count == 3&& translator.Assignable<System.Uri>(L, 1)&& translator.Assignable<System.Uri>(L, 2)&& translator.Assignable<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppInviteResult>>(L, 3)) 
                {
                    // GetObject returns object, so each value that passed the Assignable check is
                    // fetched with the Uri target type and then cast.
                    System.Uri appLinkUrl = (System.Uri)translator.GetObject(L, 1, typeof(System.Uri));
                    System.Uri previewImageUrl = (System.Uri)translator.GetObject(L, 2, typeof(System.Uri));
                    Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppInviteResult> callback = translator.GetDelegate<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppInviteResult>>(L, 3);
                    
                    Facebook.Unity.FB.Mobile.AppInvite( appLinkUrl, previewImageUrl, callback );
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<System.Uri>(L, 1)&& translator.Assignable<System.Uri>(L, 2)) 
                {
                    System.Uri appLinkUrl = (System.Uri)translator.GetObject(L, 1, typeof(System.Uri));
                    System.Uri previewImageUrl = (System.Uri)translator.GetObject(L, 2, typeof(System.Uri));
                    
                    Facebook.Unity.FB.Mobile.AppInvite( appLinkUrl, previewImageUrl, null );
                    
                    return 0;
                }
                if(gen_param_count == 1&& translator.Assignable<System.Uri>(L, 1)) 
                {
                    System.Uri appLinkUrl = (System.Uri)translator.GetObject(L, 1, typeof(System.Uri));
                    
                    Facebook.Unity.FB.Mobile.AppInvite( appLinkUrl, null, null );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Mobile.AppInvite!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FetchDeferredAppLinkData_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // A single value that converts to a FacebookDelegate of IAppLinkResult becomes the
                // callback, and a call with no arguments passes null. Any other shape falls
                // through to the invalid-arguments error.
                if(gen_param_count == 1&& translator.Assignable<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>(L, 1)) 
                {
                    Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> callback = translator.GetDelegate<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>(L, 1);
                    
                    Facebook.Unity.FB.Mobile.FetchDeferredAppLinkData( callback );
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Facebook.Unity.FB.Mobile.FetchDeferredAppLinkData( null );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Mobile.FetchDeferredAppLinkData!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshCurrentAccessToken_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // This follows the same one-or-zero argument rule, here with an
                // IAccessTokenRefreshResult callback.
                if(gen_param_count == 1&& translator.Assignable<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAccessTokenRefreshResult>>(L, 1)) 
                {
                    Facebook.Unity.FacebookDelegate<Facebook.Unity.IAccessTokenRefreshResult> callback = translator.GetDelegate<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAccessTokenRefreshResult>>(L, 1);
                    
                    Facebook.Unity.FB.Mobile.RefreshCurrentAccessToken( callback );
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Facebook.Unity.FB.Mobile.RefreshCurrentAccessToken( null );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Facebook.Unity.FB.Mobile.RefreshCurrentAccessToken!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsImplicitPurchaseLoggingEnabled_xlua_st_(System.IntPtr L)
        {
            // Unlike the other callbacks, this one never fetches the translator and never checks
            // the argument count, so whatever Lua passes is ignored. The bool result is pushed
            // directly as a Lua boolean, which is why it returns 1.
            try {
                
                {
                    bool __cl_gen_ret = Facebook.Unity.FB.Mobile.IsImplicitPurchaseLoggingEnabled(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ShareDialogMode(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // The enum value is pushed through the translator's ShareDialogMode push. When no
                // exception occurs, the getter reports one return value.
                translator.PushFacebookUnityShareDialogMode(L, Facebook.Unity.FB.Mobile.ShareDialogMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShareDialogMode(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The new value is read from stack index 1 and converted into a ShareDialogMode.
                // If that conversion throws, the assignment on the next line is skipped, the
                // property keeps its old value and a Lua error is raised.
                Facebook.Unity.ShareDialogMode gen_value;translator.Get(L, 1, out gen_value);
				Facebook.Unity.FB.Mobile.ShareDialogMode = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the setter pushed no values.
            return 0;
        }
    }
}
