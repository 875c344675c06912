/*
 * Exposes two C# types, DalneRio.SWUserInfo and DalneRio.SWXSellManager, to Lua scripts through
 * xLua. Each wrapper's __Register fills the Lua tables for its type with instance methods,
 * property getters and setters, class fields and a constructor, so it must run on a Lua state
 * before scripts touch these members. Each callback then looks up the ObjectTranslator tied to
 * that state, takes the target C# object from stack slot 1, and reads arguments from the slots
 * after it. It calls the C# member, pushes any result and returns how many values it pushed.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
namespace XLua.CSObjectWrap
{
	using Utils = XLua.Utils;
    /// <summary>
    /// Lua binding for DalneRio.SWUserInfo. Every callback follows xLua's lua_CSFunction
    /// contract: it reads its arguments from the Lua stack of L, returns the number of values it
    /// pushed, and turns any C# exception into a Lua error so it never unwinds across the native
    /// boundary.
    /// </summary>
    public class DalneRioSWUserInfoWrap
    {
		/// <summary>
		/// Builds the instance table first (one method, ten getters, ten setters) and then the
		/// class table (constructor plus one class field). Begin and End calls are paired per
		/// table, and every RegisterFunc between them lands in the table opened by the most recent
		/// Begin call.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The pool maps each Lua state to its own translator, so registration and every
			// callback look it up from L rather than holding one in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing numbers 0, 1, 10, 10 match what is registered before EndObjectRegister:
			// no metamethods, one method (isLoggedIn), ten getters and ten setters. Adding or
			// removing a member below means changing the matching number here.
			Utils.BeginObjectRegister(typeof(DalneRio.SWUserInfo), L, translator, 0, 1, 10, 10);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "isLoggedIn", _m_isLoggedIn);
            // The ten names registered as getters here are registered again as setters below, so
            // Lua can both read and assign every one of them, e.g. info.playerServerId = "7"
            // reaches _s_set_playerServerId.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "loginUserId", _g_get_loginUserId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "customUserId", _g_get_customUserId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "accessToken", _g_get_accessToken);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ingameUrl", _g_get_ingameUrl);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playerProfileId", _g_get_playerProfileId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playerServerId", _g_get_playerServerId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLoginFirstInitLogged", _g_get_isLoginFirstInitLogged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLoginFirstSuccessLogged", _g_get_isLoginFirstSuccessLogged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isPreRegQuest", _g_get_isPreRegQuest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "userType", _g_get_userType);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "loginUserId", _s_set_loginUserId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "customUserId", _s_set_customUserId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "accessToken", _s_set_accessToken);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ingameUrl", _s_set_ingameUrl);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playerProfileId", _s_set_playerProfileId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playerServerId", _s_set_playerServerId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isLoginFirstInitLogged", _s_set_isLoginFirstInitLogged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isLoginFirstSuccessLogged", _s_set_isLoginFirstSuccessLogged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isPreRegQuest", _s_set_isPreRegQuest);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "userType", _s_set_userType);
            
			// The null arguments pass no extra handlers, so only the functions registered above
			// make up the instance table.
			Utils.EndObjectRegister(typeof(DalneRio.SWUserInfo), L, translator, null, null,
			    null, null, null);

			// The counts 1, 0, 0 cover the single class field UnderlyingSystemType and no static
			// getters or setters; __CreateInstance becomes the function that runs when Lua calls
			// the class itself.
			Utils.BeginClassRegister(typeof(DalneRio.SWUserInfo), L, __CreateInstance, 1, 0, 0);
			// Gives Lua scripts the System.Type of the wrapped class as a plain class field.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWUserInfo));
			
			
            Utils.EndClassRegister(typeof(DalneRio.SWUserInfo), L, translator);
        }

		/// <summary>
		/// Marks the method as a callback that native Lua code calls through a function pointer,
		/// which ahead-of-time compiled Unity builds such as IL2CPP need for static methods handed
		/// to native code.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // When Lua calls the class table, that table arrives as argument 1, so a top of
                // exactly 1 means the script passed no constructor arguments. For example,
                // SWUserInfo() gives top 1 and builds an object, while SWUserInfo(5) gives top 2
                // and falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    translator.Push(L, new DalneRio.SWUserInfo());
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                // luaL_error raises a Lua error carrying the exception text, so the C# exception
                // does not escape to the native caller. Its return value is only there to satisfy
                // the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count check fails, so any call with constructor
            // arguments ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWUserInfo constructor!");
        }
        
        
		
		
		/// <summary>
		/// Expects a colon call such as info:isLoggedIn(), which places the object at slot 1 and no
		/// further arguments. The one boolean result is pushed and 1 is returned.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_isLoggedIn(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object is fetched before the try block, so only the isLoggedIn call and the push
			// are covered by the exception handler.
			DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
            try {
                    bool gen_ret = gen_to_be_invoked.isLoggedIn(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);

                
                
                
                return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        /// <summary>
        /// Every getter follows one shape: the object sits at slot 1, exactly one value is pushed,
        /// and 1 is returned after the try block. On an exception it returns through luaL_error
        /// instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_loginUserId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                // The C# string is pushed as a Lua string. The same pattern serves customUserId,
                // accessToken, ingameUrl, playerProfileId and playerServerId below.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.loginUserId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_customUserId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.customUserId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_accessToken(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.accessToken);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ingameUrl(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ingameUrl);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_playerProfileId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.playerProfileId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_playerServerId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.playerServerId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean fields are pushed with lua_pushboolean, so Lua sees true or false rather than a
        /// number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isLoginFirstInitLogged(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLoginFirstInitLogged);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isLoginFirstSuccessLogged(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLoginFirstSuccessLogged);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isPreRegQuest(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isPreRegQuest);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The userType value is not a string or bool, so it goes through the translator's own push
        /// method for DalneRio.SWUserInfo.UserType instead of a raw LuaAPI push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_userType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                // The push method is generated for this type specifically, which lets Lua read the
                // field without a general object conversion.
                translator.PushDalneRioSWUserInfoUserType(L, gen_to_be_invoked.userType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Every setter follows one shape: for an assignment obj.field = v, the object is at slot 1
        /// and v at slot 2. Nothing is pushed, so 0 is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_loginUserId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                // The Lua value at slot 2 is converted with lua_tostring and stored directly in
                // the C# member.
                gen_to_be_invoked.loginUserId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_customUserId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.customUserId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_accessToken(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.accessToken = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ingameUrl(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ingameUrl = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_playerProfileId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.playerProfileId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_playerServerId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.playerServerId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness: nil and false become false, and any other value,
        /// including 0 and the empty string, becomes true. So info.isLoginFirstInitLogged = 0
        /// stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isLoginFirstInitLogged(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isLoginFirstInitLogged = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isLoginFirstSuccessLogged(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isLoginFirstSuccessLogged = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isPreRegQuest(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isPreRegQuest = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The enum-typed setter reads slot 2 through translator.Get rather than a raw LuaAPI
        /// conversion, mirroring the typed push used by its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_userType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWUserInfo gen_to_be_invoked = (DalneRio.SWUserInfo)translator.FastGetCSObj(L, 1);
                // The out overload writes the converted value into gen_value, which is then
                // assigned in a separate step. A conversion failure that throws is caught by the
                // handler below.
                DalneRio.SWUserInfo.UserType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.userType = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
	
    /// <summary>
    /// Lua binding for DalneRio.SWXSellManager: three instance methods plus a static Instance
    /// getter.
    /// </summary>
    public class DalneRioSWXSellManagerWrap
    {
		/// <summary>
		/// Same two-phase layout as the SWUserInfo registration: three instance methods in the
		/// object table, then a constructor, the type field and the Instance getter in the class
		/// table.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers 0, 3, 0, 0 mean no metamethods, three methods and no instance getters or
			// setters. Fields of an SWXSellManager object are therefore not reachable from Lua
			// through this table.
			Utils.BeginObjectRegister(typeof(DalneRio.SWXSellManager), L, translator, 0, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TrackSession", _m_TrackSession);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XSellRequest", _m_XSellRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowXSell", _m_ShowXSell);
            
			
			Utils.EndObjectRegister(typeof(DalneRio.SWXSellManager), L, translator, null, null,
			    null, null, null);

			// The counts 1, 1, 0 cover UnderlyingSystemType as the class field and Instance as the
			// one static getter. There is no static setter, so Lua cannot replace Instance.
			Utils.BeginClassRegister(typeof(DalneRio.SWXSellManager), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWXSellManager));
			// A class-level getter, read as SWXSellManager.Instance without an object, so
			// _g_get_Instance takes nothing from the stack.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
			
            
			
            Utils.EndClassRegister(typeof(DalneRio.SWXSellManager), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // As with SWUserInfo, the class table itself is the only argument when the script
                // passes none, so only an argument-free call constructs an object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    translator.Push(L, new DalneRio.SWXSellManager());
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWXSellManager constructor!");
        }
        
        
		
        
        /// <summary>
        /// Pushes whatever the static Instance property returns on each read. Lua receives the
        /// translator's representation of that object rather than a cached copy.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    translator.Push(L, DalneRio.SWXSellManager.Instance);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		/// <summary>
		/// Called as mgr:TrackSession() with the object at slot 1; any further Lua arguments are
		/// ignored. It pushes nothing and returns 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TrackSession(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			DalneRio.SWXSellManager gen_to_be_invoked = (DalneRio.SWXSellManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.TrackSession(  );

                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same calling shape as TrackSession: object at slot 1, no parameters read, no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_XSellRequest(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			DalneRio.SWXSellManager gen_to_be_invoked = (DalneRio.SWXSellManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.XSellRequest(  );

                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects mgr:ShowXSell(title, content, aTitle, aContent), with the object at slot 1 and
        /// the four strings at slots 2 to 5 in that order. Arguments beyond slot 5 are never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowXSell(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			DalneRio.SWXSellManager gen_to_be_invoked = (DalneRio.SWXSellManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Each slot is converted with lua_tostring separately, so the order of the
                    // four reads fixes which Lua argument feeds which parameter. For example, slot
                    // 3 always becomes content.
                    string gen_param_title = LuaAPI.lua_tostring(L, 2);
                    string gen_param_content = LuaAPI.lua_tostring(L, 3);
                    string gen_param_aTitle = LuaAPI.lua_tostring(L, 4);
                    string gen_param_aContent = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.ShowXSell( gen_param_title, gen_param_content, gen_param_aTitle, gen_param_aContent );

                
                
                
                // The C# method's result is not pushed, so the Lua call yields no values.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
}
