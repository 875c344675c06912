#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityShareDialogModeWrap
    {
	
		static LuaCSFunction _c_cast_from = __CastFrom;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Facebook.Unity.ShareDialogMode);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AUTOMATIC", Facebook.Unity.ShareDialogMode.AUTOMATIC);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NATIVE", Facebook.Unity.ShareDialogMode.NATIVE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WEB", Facebook.Unity.ShareDialogMode.WEB);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FEED", Facebook.Unity.ShareDialogMode.FEED);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.ShareDialogMode));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _c_cast_from);
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            {
                var lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    translator.PushFacebookUnityShareDialogMode(L, (Facebook.Unity.ShareDialogMode)LuaAPI.xlua_tointeger(L, 1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "AUTOMATIC"))
                    {
                        translator.PushFacebookUnityShareDialogMode(L, Facebook.Unity.ShareDialogMode.AUTOMATIC);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "NATIVE"))
                    {
                        translator.PushFacebookUnityShareDialogMode(L, Facebook.Unity.ShareDialogMode.NATIVE);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "WEB"))
                    {
                        translator.PushFacebookUnityShareDialogMode(L, Facebook.Unity.ShareDialogMode.WEB);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "FEED"))
                    {
                        translator.PushFacebookUnityShareDialogMode(L, Facebook.Unity.ShareDialogMode.FEED);
                    }
                    else
                    {
                        return LuaAPI.luaL_error(L, "invalid string for Facebook.Unity.ShareDialogMode!");
                    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for Facebook.Unity.ShareDialogMode! Expect number or string, got + " + lua_type);
                }
                
                
                
                return 1;
            }
        }
		
		
		
		
    }
}
