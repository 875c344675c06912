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
    public class DalneRioSWAccessManagerLanguageCodeWrap
    {
	
		static LuaCSFunction _c_cast_from = __CastFrom;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DalneRio.SWAccessManager.LanguageCode);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZH_TW", DalneRio.SWAccessManager.LanguageCode.ZH_TW);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EN_US", DalneRio.SWAccessManager.LanguageCode.EN_US);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JA_JP", DalneRio.SWAccessManager.LanguageCode.JA_JP);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWAccessManager.LanguageCode));
			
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
                    translator.PushDalneRioSWAccessManagerLanguageCode(L, (DalneRio.SWAccessManager.LanguageCode)LuaAPI.xlua_tointeger(L, 1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "ZH_TW"))
                    {
                        translator.PushDalneRioSWAccessManagerLanguageCode(L, DalneRio.SWAccessManager.LanguageCode.ZH_TW);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "EN_US"))
                    {
                        translator.PushDalneRioSWAccessManagerLanguageCode(L, DalneRio.SWAccessManager.LanguageCode.EN_US);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "JA_JP"))
                    {
                        translator.PushDalneRioSWAccessManagerLanguageCode(L, DalneRio.SWAccessManager.LanguageCode.JA_JP);
                    }
                    else
                    {
                        return LuaAPI.luaL_error(L, "invalid string for DalneRio.SWAccessManager.LanguageCode!");
                    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for DalneRio.SWAccessManager.LanguageCode! Expect number or string, got + " + lua_type);
                }
                
                
                
                return 1;
            }
        }
		
		
		
		
    }
}
