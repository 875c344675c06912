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
    public class DalneRioSWUserInfoUserTypeWrap
    {
	
		static LuaCSFunction _c_cast_from = __CastFrom;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DalneRio.SWUserInfo.UserType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Anonymous", DalneRio.SWUserInfo.UserType.Anonymous);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Registered", DalneRio.SWUserInfo.UserType.Registered);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Guest", DalneRio.SWUserInfo.UserType.Guest);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWUserInfo.UserType));
			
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
                    translator.PushDalneRioSWUserInfoUserType(L, (DalneRio.SWUserInfo.UserType)LuaAPI.xlua_tointeger(L, 1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "Anonymous"))
                    {
                        translator.PushDalneRioSWUserInfoUserType(L, DalneRio.SWUserInfo.UserType.Anonymous);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "Registered"))
                    {
                        translator.PushDalneRioSWUserInfoUserType(L, DalneRio.SWUserInfo.UserType.Registered);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "Guest"))
                    {
                        translator.PushDalneRioSWUserInfoUserType(L, DalneRio.SWUserInfo.UserType.Guest);
                    }
                    else
                    {
                        return LuaAPI.luaL_error(L, "invalid string for DalneRio.SWUserInfo.UserType!");
                    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for DalneRio.SWUserInfo.UserType! Expect number or string, got + " + lua_type);
                }
                
                
                
                return 1;
            }
        }
		
		
		
		
    }
}
