/*
 * Exposes the static events and nine instance callback methods of Prime31.GoogleIABManager to Lua
 * through xLua. __Register runs once per Lua state. It fills the instance method table with the
 * _m_ wrappers, then fills the class table with the constructor wrapper, the _e_ event wrappers
 * and an UnderlyingSystemType entry. Each _m_ wrapper takes the target object from stack slot 1
 * and a string from slot 2 and forwards the call. Each _e_ wrapper reads an operator string and a
 * Lua function, then adds that function to a static event or removes it. The static delegate
 * fields are shared by all registrations, so every Lua state reuses the same callback objects.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Instances carry no state; the work is done by static members that Lua reaches through the
    /// tables __Register builds.
    /// </summary>
    public class Prime31GoogleIABManagerWrap
    {
        
        /// <summary>
        /// Cached delegates for the nine instance method wrappers. Each is created on the first
        /// __Register and reused after that. Because static fields keep them reachable, the garbage
        /// collector cannot reclaim a delegate while native Lua code still holds a pointer to it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction billingSupportedFunc = null;
        private static XLua.LuaDLL.lua_CSFunction billingNotSupportedFunc = null;
        private static XLua.LuaDLL.lua_CSFunction queryInventorySucceededFunc = null;
        private static XLua.LuaDLL.lua_CSFunction queryInventoryFailedFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseCompleteAwaitingVerificationFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseSucceededFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseFailedFunc = null;
        private static XLua.LuaDLL.lua_CSFunction consumePurchaseSucceededFunc = null;
        private static XLua.LuaDLL.lua_CSFunction consumePurchaseFailedFunc = null;
        /// <summary>
        /// Cached delegate for the constructor wrapper; it goes to BeginClassRegister rather than
        /// to RegisterFunc.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc = null;
        /// <summary>
        /// Cached delegates for the nine static event wrappers, filled and reused in the same way
        /// as the method fields above.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction billingSupportedEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction billingNotSupportedEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction queryInventorySucceededEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction queryInventoryFailedEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseCompleteAwaitingVerificationEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseSucceededEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction purchaseFailedEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction consumePurchaseSucceededEventFunc = null;
        private static XLua.LuaDLL.lua_CSFunction consumePurchaseFailedEventFunc = null;
        
        public Prime31GoogleIABManagerWrap()
        {
		}
        
        /// <summary>
        /// Builds the Lua view of GoogleIABManager for state L. The entries written between each
        /// Begin/End pair belong to that block. The instance block is therefore closed by
        /// EndObjectRegister before BeginClassRegister opens the class block. Calling this again
        /// for another state reuses the cached delegates instead of creating new ones.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Looks up the translator bound to this Lua state; it goes to every Begin/End call
            // below, so object and class entries are tied to the same state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 9 equals the number of RegisterFunc calls with METHOD_IDX that follow. The zeros
			// register no metamethods, getters or setters for instances, and -1 is passed as the
			// type id.
			Utils.BeginObjectRegister(typeof(Prime31.GoogleIABManager), L, translator, 0, 9, 0, 0, -1);
			
			// The null check creates the delegate only on the first registration; later calls
			// reuse the cached value.
			if (billingSupportedFunc == null) billingSupportedFunc = _m_billingSupported;
			// Lua calls this as obj:billingSupported(s). The colon syntax places obj in slot 1 and
			// s in slot 2, which is the layout _m_billingSupported reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "billingSupported", billingSupportedFunc);
			
			if (billingNotSupportedFunc == null) billingNotSupportedFunc = _m_billingNotSupported;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "billingNotSupported", billingNotSupportedFunc);
			
			if (queryInventorySucceededFunc == null) queryInventorySucceededFunc = _m_queryInventorySucceeded;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "queryInventorySucceeded", queryInventorySucceededFunc);
			
			if (queryInventoryFailedFunc == null) queryInventoryFailedFunc = _m_queryInventoryFailed;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "queryInventoryFailed", queryInventoryFailedFunc);
			
			if (purchaseCompleteAwaitingVerificationFunc == null) purchaseCompleteAwaitingVerificationFunc = _m_purchaseCompleteAwaitingVerification;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "purchaseCompleteAwaitingVerification", purchaseCompleteAwaitingVerificationFunc);
			
			if (purchaseSucceededFunc == null) purchaseSucceededFunc = _m_purchaseSucceeded;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "purchaseSucceeded", purchaseSucceededFunc);
			
			if (purchaseFailedFunc == null) purchaseFailedFunc = _m_purchaseFailed;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "purchaseFailed", purchaseFailedFunc);
			
			if (consumePurchaseSucceededFunc == null) consumePurchaseSucceededFunc = _m_consumePurchaseSucceeded;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "consumePurchaseSucceeded", consumePurchaseSucceededFunc);
			
			if (consumePurchaseFailedFunc == null) consumePurchaseFailedFunc = _m_consumePurchaseFailed;
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "consumePurchaseFailed", consumePurchaseFailedFunc);
            
			
			// Closes the instance block, passing null for all five remaining handler arguments, so
			// instances expose only the methods registered above.
			Utils.EndObjectRegister(typeof(Prime31.GoogleIABManager), L, translator, null, null, 
			    null, null, null);

			// The constructor wrapper becomes the creator for the class table, which is how a call
			// on the class from Lua reaches __CreateInstance.
			if (createInstanceFunc == null) createInstanceFunc = __CreateInstance;
		    // The 10 class fields are the nine event wrappers plus the UnderlyingSystemType entry;
		    // the zeros add no static getters or setters.
		    Utils.BeginClassRegister(typeof(Prime31.GoogleIABManager), L, createInstanceFunc, 10, 0, 0);
			if (billingSupportedEventFunc == null) billingSupportedEventFunc = _e_billingSupportedEvent;
			// Events go on the class table rather than on instances because they are static. Lua
			// calls them as GoogleIABManager.billingSupportedEvent('+', fn), with the operator in
			// slot 1 and the function in slot 2.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "billingSupportedEvent", billingSupportedEventFunc);
			if (billingNotSupportedEventFunc == null) billingNotSupportedEventFunc = _e_billingNotSupportedEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "billingNotSupportedEvent", billingNotSupportedEventFunc);
			if (queryInventorySucceededEventFunc == null) queryInventorySucceededEventFunc = _e_queryInventorySucceededEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "queryInventorySucceededEvent", queryInventorySucceededEventFunc);
			if (queryInventoryFailedEventFunc == null) queryInventoryFailedEventFunc = _e_queryInventoryFailedEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "queryInventoryFailedEvent", queryInventoryFailedEventFunc);
			if (purchaseCompleteAwaitingVerificationEventFunc == null) purchaseCompleteAwaitingVerificationEventFunc = _e_purchaseCompleteAwaitingVerificationEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "purchaseCompleteAwaitingVerificationEvent", purchaseCompleteAwaitingVerificationEventFunc);
			if (purchaseSucceededEventFunc == null) purchaseSucceededEventFunc = _e_purchaseSucceededEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "purchaseSucceededEvent", purchaseSucceededEventFunc);
			if (purchaseFailedEventFunc == null) purchaseFailedEventFunc = _e_purchaseFailedEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "purchaseFailedEvent", purchaseFailedEventFunc);
			if (consumePurchaseSucceededEventFunc == null) consumePurchaseSucceededEventFunc = _e_consumePurchaseSucceededEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "consumePurchaseSucceededEvent", consumePurchaseSucceededEventFunc);
			if (consumePurchaseFailedEventFunc == null) consumePurchaseFailedEventFunc = _e_consumePurchaseFailedEvent;
			Utils.RegisterFunc(L, Utils.CLS_IDX, "consumePurchaseFailedEvent", consumePurchaseFailedEventFunc);
			
			// Stores the System.Type object itself under UnderlyingSystemType, giving Lua code
			// direct access to it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Prime31.GoogleIABManager));
			
            // Finishes the class block; after this the class table for state L is complete.
            Utils.EndClassRegister(typeof(Prime31.GoogleIABManager), L, translator);
        }
        
        /// <summary>
        /// Constructor wrapper for Lua. It builds a new GoogleIABManager only when the stack holds
        /// exactly one value. Any other stack size skips the try body and ends in the
        /// invalid-arguments error below, so no form of the call accepts extra arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // One slot is the only accepted shape; a stack of 2 values, for example, fails
                // this test and falls through to the error after the try.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Prime31.GoogleIABManager gen_ret = new Prime31.GoogleIABManager();
                    // Push hands the new object to Lua through the translator, and returning 1
                    // tells Lua that one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // A constructor exception becomes a Lua error whose message is this prefix
                // followed by the exception's ToString text, which includes its type, message and
                // stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count test failed, not when an exception occurred.
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager constructor!");
            
        }
        
        
        /// <summary>
        /// Forwards a Lua call to the instance method billingSupported. Slot 1 must hold the
        /// GoogleIABManager, as the colon call obj:billingSupported(s) arranges, and slot 2 is read
        /// as a string. Extra arguments are ignored because the stack size is never checked.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_billingSupported(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj resolves the value in slot 1 to its C# object, and the cast then
            // requires that object to be a GoogleIABManager.
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // lua_tostring follows Lua's string conversion, so a number such as 42 in slot
                    // 2 arrives here as the string "42".
                    string _str = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.billingSupported( _str );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, matching the void method
                    // it wraps.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception thrown by billingSupported is reported to Lua as an error carrying
                // the exception text, instead of propagating out of the callback into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as _m_billingSupported: slot 1 is the instance and slot 2 is the error text
        /// passed to billingNotSupported, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_billingNotSupported(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _error = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.billingNotSupported( _error );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hands the slot 2 string to queryInventorySucceeded as read; the wrapper neither inspects
        /// nor validates its contents.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_queryInventorySucceeded(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _jsonData = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.queryInventorySucceeded( _jsonData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 string to queryInventoryFailed. Like the other failure wrappers, it
        /// returns 0 and reports only exceptions as Lua errors.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_queryInventoryFailed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _error = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.queryInventoryFailed( _error );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 as a single string to purchaseCompleteAwaitingVerification and returns
        /// no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_purchaseCompleteAwaitingVerification(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _purchaseData = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.purchaseCompleteAwaitingVerification( _purchaseData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 as a string to purchaseSucceeded, using the same instance-in-slot-1
        /// layout as the wrappers above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_purchaseSucceeded(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _purchaseData = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.purchaseSucceeded( _purchaseData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 to purchaseFailed and returns nothing to Lua; the object in slot 1 is
        /// fetched before the try block starts.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_purchaseFailed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _error = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.purchaseFailed( _error );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 to consumePurchaseSucceeded, following the same slot layout as the
        /// purchase wrappers above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_consumePurchaseSucceeded(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _purchaseData = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.consumePurchaseSucceeded( _purchaseData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Last of the nine method wrappers; it forwards slot 2 to consumePurchaseFailed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_consumePurchaseFailed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Prime31.GoogleIABManager gen_to_be_invoked = (Prime31.GoogleIABManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    string _error = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.consumePurchaseFailed( _error );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Adds or removes a Lua handler on the static billingSupportedEvent. Lua calls it with two
        /// values: slot 1 holds the operator string "+" or "-", and slot 2 holds a function, which
        /// GetDelegate turns into a System.Action. For example, ('+', f) subscribes f and returns
        /// 0, while ('*', f) or a call with a third argument matches neither branch and ends in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_billingSupportedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is read before anything else; both branches below require it to
            // be exactly 2.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // The delegate is converted and checked before the operator, so a bad slot 2
                // reports '#2 need' even when slot 1 is also wrong.
                System.Action gen_delegate = translator.GetDelegate<System.Action>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action!");
                }
                
                // Adding the same delegate twice subscribes it twice, because delegate combination
                // keeps duplicates; the handler then runs twice per raise.
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.billingSupportedEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    // Removal drops one matching subscription. When no equal delegate was added it
                    // leaves the event unchanged and still returns 0, so it has an effect only if
                    // this delegate compares equal to one added earlier.
                    Prime31.GoogleIABManager.billingSupportedEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2 or when the operator is neither "+" nor "-".
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.billingSupportedEvent!");
        }
        
        /// <summary>
        /// Same add/remove protocol as _e_billingSupportedEvent, but the handler is converted to
        /// Action&lt;string&gt;, so a Lua function subscribed here receives one string argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_billingNotSupportedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<string> gen_delegate = translator.GetDelegate<System.Action<string>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.billingNotSupportedEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.billingNotSupportedEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.billingNotSupportedEvent!");
        }
        
        /// <summary>
        /// Manages queryInventorySucceededEvent, whose handlers take two lists: one of
        /// GooglePurchase and one of GoogleSkuInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_queryInventorySucceededEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // The Lua function is converted to a two-argument Action over the two lists. When
                // GetDelegate returns null, the error below names the full expected delegate type.
                System.Action<System.Collections.Generic.List<Prime31.GooglePurchase>,System.Collections.Generic.List<Prime31.GoogleSkuInfo>> gen_delegate = translator.GetDelegate<System.Action<System.Collections.Generic.List<Prime31.GooglePurchase>,System.Collections.Generic.List<Prime31.GoogleSkuInfo>>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<System.Collections.Generic.List<Prime31.GooglePurchase>, System.Collections.Generic.List<Prime31.GoogleSkuInfo>>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.queryInventorySucceededEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.queryInventorySucceededEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.queryInventorySucceededEvent!");
        }
        
        /// <summary>
        /// Manages queryInventoryFailedEvent with Action&lt;string&gt; handlers, using the same
        /// operator and count checks as the other event wrappers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_queryInventoryFailedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<string> gen_delegate = translator.GetDelegate<System.Action<string>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.queryInventoryFailedEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.queryInventoryFailedEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.queryInventoryFailedEvent!");
        }
        
        /// <summary>
        /// Manages purchaseCompleteAwaitingVerificationEvent; its handlers take two strings, so the
        /// Lua function receives two string arguments each time the event is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_purchaseCompleteAwaitingVerificationEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<string,string> gen_delegate = translator.GetDelegate<System.Action<string,string>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string, string>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.purchaseCompleteAwaitingVerificationEvent!");
        }
        
        /// <summary>
        /// Manages purchaseSucceededEvent; handlers receive a single GooglePurchase object rather
        /// than a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_purchaseSucceededEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<Prime31.GooglePurchase> gen_delegate = translator.GetDelegate<System.Action<Prime31.GooglePurchase>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<Prime31.GooglePurchase>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.purchaseSucceededEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.purchaseSucceededEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.purchaseSucceededEvent!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_purchaseFailedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // purchaseFailedEvent is the only event in this class whose handler takes a string
                // and an int, so the Lua function receives both values.
                System.Action<string,int> gen_delegate = translator.GetDelegate<System.Action<string,int>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string, int>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.purchaseFailedEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.purchaseFailedEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.purchaseFailedEvent!");
        }
        
        /// <summary>
        /// Manages consumePurchaseSucceededEvent with the same Action&lt;GooglePurchase&gt; handler
        /// type as purchaseSucceededEvent; the two events keep separate subscriber lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_consumePurchaseSucceededEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<Prime31.GooglePurchase> gen_delegate = translator.GetDelegate<System.Action<Prime31.GooglePurchase>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<Prime31.GooglePurchase>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.consumePurchaseSucceededEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.consumePurchaseSucceededEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.consumePurchaseSucceededEvent!");
        }
        
        /// <summary>
        /// Manages consumePurchaseFailedEvent with Action&lt;string&gt; handlers; its checks and
        /// return values match the other event wrappers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_consumePurchaseFailedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                System.Action<string> gen_delegate = translator.GetDelegate<System.Action<string>>(L, 2);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string>!");
                }
                
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    Prime31.GoogleIABManager.consumePurchaseFailedEvent += gen_delegate;
                    return 0;
                }
                if(gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    Prime31.GoogleIABManager.consumePurchaseFailedEvent -= gen_delegate;
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As in every event wrapper, this error is returned only after the try block completes
            // without matching a branch.
            return LuaAPI.luaL_error(L, "invalid arguments to Prime31.GoogleIABManager.consumePurchaseFailedEvent!");
        }
        
		
		
		
		
    }
}
