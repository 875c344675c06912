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
    public class FacebookUnityHttpMethodWrap
    {
	
		static LuaCSFunction _c_cast_from = __CastFrom;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Facebook.Unity.HttpMethod);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET", Facebook.Unity.HttpMethod.GET);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POST", Facebook.Unity.HttpMethod.POST);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DELETE", Facebook.Unity.HttpMethod.DELETE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.HttpMethod));
			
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
                    translator.PushFacebookUnityHttpMethod(L, (Facebook.Unity.HttpMethod)LuaAPI.xlua_tointeger(L, 1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "GET"))
                    {
                        translator.PushFacebookUnityHttpMethod(L, Facebook.Unity.HttpMethod.GET);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "POST"))
                    {
                        translator.PushFacebookUnityHttpMethod(L, Facebook.Unity.HttpMethod.POST);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "DELETE"))
                    {
                        translator.PushFacebookUnityHttpMethod(L, Facebook.Unity.HttpMethod.DELETE);
                    }
                    else
                    {
                        return LuaAPI.luaL_error(L, "invalid string for Facebook.Unity.HttpMethod!");
                    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for Facebook.Unity.HttpMethod! Expect number or string, got + " + lua_type);
                }
                
                
                
                return 1;
            }
        }
		
		
		
		
    }
}
