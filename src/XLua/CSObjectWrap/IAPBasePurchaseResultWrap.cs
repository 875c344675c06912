/*
 * Exposes IAPBase.PurchaseResult to Lua through xLua. __Register fills the per-instance method,
 * getter and setter tables and the class table with cached static callbacks, and each callback is
 * what runs when a script calls ToString, reads or writes one of the five fields, or constructs a
 * new result. Each callback looks up the ObjectTranslator bound to the Lua state, takes the C#
 * object from stack slot 1, converts values between Lua and C#, and returns how many results it
 * left on the stack. Exceptions thrown inside the try blocks come back to Lua as errors whose text
 * starts with "c# exception:". Lua sees these members only after __Register has run for that
 * state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class IAPBasePurchaseResultWrap 
    {
	    /// <summary>
	    /// Each delegate is created once and kept in a static field, so later registrations reuse
	    /// the same instance and the delegate stays referenced while native Lua holds a function
	    /// pointer to it; a delegate held only by a local could be reclaimed by the garbage
	    /// collector while Lua still calls it.
	    /// </summary>
	    private static XLua.LuaDLL.lua_CSFunction __m_ToString_xlua_st_;            
        private static XLua.LuaDLL.lua_CSFunction _g_get_productId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _g_get_packageId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _g_get_orderId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _g_get_originalJson_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _g_get_signature_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_productId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_packageId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_orderId_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_originalJson_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction _s_set_signature_xlua_st_;
        private static XLua.LuaDLL.lua_CSFunction __CreateInstance_xlua_st_;
        
        /// <summary>
        /// Object-side members are registered between BeginObjectRegister and EndObjectRegister,
        /// and class-side members between BeginClassRegister and EndClassRegister. The translator
        /// is looked up once and shared by both phases.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IAPBase.PurchaseResult);
			
            if (__CreateInstance_xlua_st_ == null)
            {
                __CreateInstance_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
			
			// The counts 0, 1, 5 and 5 line up with the registrations below: no metamethods, one
			// method, five getters and five setters. Keep them in step when members are added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 5, -1);
			if (__m_ToString_xlua_st_ == null)
			{
				__m_ToString_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_m_ToString);
			}
			// ToString is the only method placed in the METHOD_IDX table, so it is the only
			// instance method callable from Lua.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", __m_ToString_xlua_st_);

			if (_g_get_productId_xlua_st_ == null)
			{
				_g_get_productId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_productId);
			}
			// Getters and setters share field names but live in separate GETTER_IDX and SETTER_IDX
			// tables. Reading obj.productId runs _g_get_productId, and assigning obj.productId
			// runs _s_set_productId.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "productId", _g_get_productId_xlua_st_);
			if (_g_get_packageId_xlua_st_ == null)
			{
				_g_get_packageId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_packageId);
			}
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "packageId", _g_get_packageId_xlua_st_);
			if (_g_get_orderId_xlua_st_ == null)
			{
				_g_get_orderId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_orderId);
			}
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "orderId", _g_get_orderId_xlua_st_);
			if (_g_get_originalJson_xlua_st_ == null)
			{
				_g_get_originalJson_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_originalJson);
			}
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "originalJson", _g_get_originalJson_xlua_st_);
			if (_g_get_signature_xlua_st_ == null)
			{
				_g_get_signature_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_g_get_signature);
			}
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "signature", _g_get_signature_xlua_st_);
			if (_s_set_productId_xlua_st_ == null)
			{
				_s_set_productId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_productId);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "productId", _s_set_productId_xlua_st_);
			if (_s_set_packageId_xlua_st_ == null)
			{
				_s_set_packageId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_packageId);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "packageId", _s_set_packageId_xlua_st_);
			if (_s_set_orderId_xlua_st_ == null)
			{
				_s_set_orderId_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_orderId);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "orderId", _s_set_orderId_xlua_st_);
			if (_s_set_originalJson_xlua_st_ == null)
			{
				_s_set_originalJson_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_originalJson);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "originalJson", _s_set_originalJson_xlua_st_);
			if (_s_set_signature_xlua_st_ == null)
			{
				_s_set_signature_xlua_st_ = new XLua.LuaDLL.lua_CSFunction(_s_set_signature);
			}
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "signature", _s_set_signature_xlua_st_);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class side gets the constructor callback and one class field, matching the
		    // single RegisterObject call below. There are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance_xlua_st_, 1, 0, 0);
			// Lets Lua code reach the System.Type of PurchaseResult through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IAPBase.PurchaseResult));
            Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// This attribute lets Unity's AOT and IL2CPP builds hand the static method to native Lua
		/// as a C function pointer. Every callback in this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the parameterless constructor is bound, so the stack must hold exactly one
                // value: the class table that Lua passes to the call. PurchaseResult() gives a top
                // of 1 and builds an object, while PurchaseResult(x) gives 2 and falls through to
                // the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IAPBase.PurchaseResult gen_ret = new IAPBase.PurchaseResult();
                    // Push wraps the new object for Lua, and the return value of 1 tells Lua that
                    // one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The whole exception, including its stack trace, is concatenated into the Lua
                // error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IAPBase.PurchaseResult constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds self for a colon call such as result:ToString().
			IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
            try {
                
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
            
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_productId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                // Getters take only the object in slot 1 and push the field's current value as the
                // one result.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.productId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return sits after the try block, so the result count is reported only when no
            // exception was caught.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_packageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                // packageId is an int, so it goes to Lua as an integer rather than a string.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.packageId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_orderId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.orderId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_originalJson(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.originalJson);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_signature(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.signature);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_productId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                // For a setter the stack is the object in slot 1 and the assigned value in slot 2.
                // lua_tostring converts that value to a C# string, so a number assigned from Lua
                // is stored as its text.
                gen_to_be_invoked.productId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment leaves nothing for Lua, so zero results are reported.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_packageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is read as an integer to fit the int field that the
                // packageId getter pushes with xlua_pushinteger.
                gen_to_be_invoked.packageId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_orderId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.orderId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_originalJson(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.originalJson = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_signature(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IAPBase.PurchaseResult gen_to_be_invoked = (IAPBase.PurchaseResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.signature = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
