/*
 * Binds IAPBase to Lua through xLua, so scripts can construct it, call its seven purchase-related
 * methods, and get or set its BuyResult callback. __Register puts cached static callbacks into the
 * instance method, getter and setter tables and the class table. Each callback finds the state's
 * ObjectTranslator, takes self from stack slot 1, converts the remaining arguments from Lua, calls
 * the C# member and pushes any return value. A Lua function assigned to BuyResult becomes an
 * Action<IAPBase.PurchaseResult>, whose argument reaches Lua through the PurchaseResult wrapper
 * with its productId, packageId, orderId, originalJson and signature fields.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
    using XLua;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class IAPBaseWrap 
    {
	    /// <summary>
	    /// There is one cached delegate per exported member plus the constructor. All are built
	    /// lazily in __Register and then reused, so each wrapper delegate is allocated only once
	    /// and stays referenced.
	    /// </summary>
	    private static XLua.LuaDLL.lua_CSFunction __m_InitAndroid_xlua_st_;            
        private static XLua.LuaDLL.lua_CSFunction __m_InitIOS_xlua_st_;                
        private static XLua.LuaDLL.lua_CSFunction __m_Restore_xlua_st_;                
        private static XLua.LuaDLL.lua_CSFunction __m_IAPBuy_xlua_st_;                 
        private static XLua.LuaDLL.lua_CSFunction __m_IAPConsume_xlua_st_;             
        private static XLua.LuaDLL.lua_CSFunction __m_GetProductPrice_xlua_st_;        
        private static XLua.LuaDLL.lua_CSFunction __m_GetProductPriceCurrencyCode_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _g_get_BuyResult_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_BuyResult_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction __CreateInstance_xlua_st_;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IAPBase);
			
            if (__CreateInstance_xlua_st_ == null)
            {
                __CreateInstance_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
			
			// The counts mean no metamethods, seven methods, one getter and one setter, matching
			// the RegisterFunc calls that follow. Change them together whenever a member is
			// exported or dropped.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
			if (__m_InitAndroid_xlua_st_ == null)
			{
				__m_InitAndroid_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_InitAndroid);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitAndroid", __m_InitAndroid_xlua_st_);
			if (__m_InitIOS_xlua_st_ == null)
			{
				__m_InitIOS_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_InitIOS);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitIOS", __m_InitIOS_xlua_st_);
			if (__m_Restore_xlua_st_ == null)
			{
				__m_Restore_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_Restore);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Restore", __m_Restore_xlua_st_);
			if (__m_IAPBuy_xlua_st_ == null)
			{
				__m_IAPBuy_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_IAPBuy);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IAPBuy", __m_IAPBuy_xlua_st_);
			if (__m_IAPConsume_xlua_st_ == null)
			{
				__m_IAPConsume_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_IAPConsume);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IAPConsume", __m_IAPConsume_xlua_st_);
			if (__m_GetProductPrice_xlua_st_ == null)
			{
				__m_GetProductPrice_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_GetProductPrice);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetProductPrice", __m_GetProductPrice_xlua_st_);
			if (__m_GetProductPriceCurrencyCode_xlua_st_ == null)
			{
				__m_GetProductPriceCurrencyCode_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_GetProductPriceCurrencyCode);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetProductPriceCurrencyCode", __m_GetProductPriceCurrencyCode_xlua_st_);

			// BuyResult appears in both the getter and setter tables, so Lua can assign the
			// callback and read it back.
			if (_g_get_BuyResult_xlua_st_ == null)
			{
				_g_get_BuyResult_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_BuyResult);
			}
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuyResult", _g_get_BuyResult_xlua_st_);
			if (_s_set_BuyResult_xlua_st_ == null)
			{
				_s_set_BuyResult_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_BuyResult);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BuyResult", _s_set_BuyResult_xlua_st_);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class side holds only the constructor and the UnderlyingSystemType field, as the
		    // count of 1 says. There are no static members.
		    Utils.BeginClassRegister(type, L, __CreateInstance_xlua_st_, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IAPBase));
            Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only IAPBase() with no arguments is accepted. The class table Lua passes to the
                // call is the single value on the stack, and any extra argument leads to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IAPBase gen_ret = new IAPBase();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IAPBase constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitAndroid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Arguments start at slot 2 because slot 1 is the IAPBase. For
                    // iap:InitAndroid(s), iap is in slot 1 and s in slot 2.
                    string payload = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.InitAndroid( payload );
                    
                    
                    
                    // InitAndroid returns nothing, so Lua gets zero results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitIOS(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                    // InitIOS takes no arguments beyond self and also returns zero results.
                    gen_to_be_invoked.InitIOS(  );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Restore(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The translator converts slot 2 into a List<string>, and the cast gives the
                    // typed list that Restore expects. For iap:Restore(ids), ids is the value
                    // converted.
                    System.Collections.Generic.List<string> productIdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    
                    gen_to_be_invoked.Restore( productIdList );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IAPBuy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // For iap:IAPBuy(pid, pkg), pid comes from slot 2 as a string and pkg from
                    // slot 3 as an int. This is the same pair of values carried by
                    // PurchaseResult's productId and packageId.
                    string productId = LuaAPI.lua_tostring(L, 2);
                    int packageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    	bool gen_ret = gen_to_be_invoked.IAPBuy( productId, packageId );
                    	// The bool result is pushed as a Lua boolean, which is the single result
                    	// Lua receives.
                    	LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IAPConsume(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                    // The order id is read as a string from slot 2, and IAPConsume's bool result
                    // is handed back the same way as IAPBuy's.
                    string OrderId = LuaAPI.lua_tostring(L, 2);
                    
                    	bool gen_ret = gen_to_be_invoked.IAPConsume( OrderId );
                    	LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetProductPrice(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                    string productId = LuaAPI.lua_tostring(L, 2);
                    
                        // The price comes back from IAPBase as a string and is pushed to Lua as it
                        // is.
                        string gen_ret = gen_to_be_invoked.GetProductPrice( productId );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetProductPriceCurrencyCode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
            try {
                
                    string productId = LuaAPI.lua_tostring(L, 2);
                    
                        // Same argument layout as GetProductPrice: the product id in slot 2 and
                        // one string result.
                        string gen_ret = gen_to_be_invoked.GetProductPriceCurrencyCode( productId );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
            
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BuyResult(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
                // Push hands the delegate currently stored in BuyResult to Lua as the one result.
                translator.Push(L, gen_to_be_invoked.BuyResult);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BuyResult(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase gen_to_be_invoked = (IAPBase)translator.FastGetCSObj(L, 1);
                // GetDelegate turns the value in slot 2 into an Action<IAPBase.PurchaseResult>, so
                // assigning a Lua function here stores a C# delegate that calls back into that
                // function with a PurchaseResult.
                gen_to_be_invoked.BuyResult = translator.GetDelegate<System.Action<IAPBase.PurchaseResult>>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
