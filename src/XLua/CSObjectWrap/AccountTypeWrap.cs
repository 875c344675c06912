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
    public class AccountTypeWrap
    {
	
		static LuaCSFunction _c_cast_from = __CastFrom;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AccountType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 18, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANONYMOUS", AccountType.ANONYMOUS);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REGISTERED", AccountType.REGISTERED);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINA_WEIBO", AccountType.SINA_WEIBO);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QQ", AccountType.QQ);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QQ_WEIBO", AccountType.QQ_WEIBO);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ND91", AccountType.ND91);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE1", AccountType.TYPE1);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE2", AccountType.TYPE2);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE3", AccountType.TYPE3);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE4", AccountType.TYPE4);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE5", AccountType.TYPE5);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE6", AccountType.TYPE6);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE7", AccountType.TYPE7);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE8", AccountType.TYPE8);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE9", AccountType.TYPE9);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE10", AccountType.TYPE10);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AccountType));
			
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
                    translator.PushAccountType(L, (AccountType)LuaAPI.xlua_tointeger(L, 1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "ANONYMOUS"))
                    {
                        translator.PushAccountType(L, AccountType.ANONYMOUS);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "REGISTERED"))
                    {
                        translator.PushAccountType(L, AccountType.REGISTERED);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "SINA_WEIBO"))
                    {
                        translator.PushAccountType(L, AccountType.SINA_WEIBO);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "QQ"))
                    {
                        translator.PushAccountType(L, AccountType.QQ);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "QQ_WEIBO"))
                    {
                        translator.PushAccountType(L, AccountType.QQ_WEIBO);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "ND91"))
                    {
                        translator.PushAccountType(L, AccountType.ND91);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE1"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE1);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE2"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE2);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE3"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE3);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE4"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE4);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE5"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE5);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE6"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE6);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE7"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE7);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE8"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE8);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE9"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE9);
                    }
                    else if (LuaAPI.xlua_is_eq_str(L, 1, "TYPE10"))
                    {
                        translator.PushAccountType(L, AccountType.TYPE10);
                    }
                    else
                    {
                        return LuaAPI.luaL_error(L, "invalid string for AccountType!");
                    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for AccountType! Expect number or string, got + " + lua_type);
                }
                
                
                
                return 1;
            }
        }
		
		
		
		
    }
}
