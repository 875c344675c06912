/*
 * Exposes the static side of DalneRio.SWSDKCore to Lua. __Register fills one Lua class table with
 * 18 static functions, 15 static values, three getters and one setter, and each other method here
 * is a callback that Lua reaches through that table. Every callback reads its arguments from the
 * Lua stack of the state L, calls the matching static C# member, pushes any result and returns how
 * many values it pushed. The ObjectTranslator found for L moves C# objects such as JSONObject,
 * lists, arrays and System.Type values across in both directions. No instance members are
 * registered, so Lua can create an SWSDKCore, but the functions and values live only on the class
 * table.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using System.Collections.Generic;
using XLua;
using DalneRio;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua-facing wrapper for the static members of DalneRio.SWSDKCore. Every entry point catches
    /// C# exceptions and turns them into Lua errors, so a managed exception never crosses the
    /// native boundary unhandled.
    /// </summary>
    public class DalneRioSWSDKCoreWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up per Lua state, and registration uses it to push the
			// value entries stored in the class table below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DalneRio.SWSDKCore);
			// All four counts are zero because no instance methods, fields, getters or setters of
			// SWSDKCore are registered, so an instance in Lua carries no members of its own.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			// Passing null for every slot leaves the instance metatable without custom indexers or
			// a base-type lookup.
			Utils.EndObjectRegister(type, L, translator, null, null, null,
			    null, null);

		    // The counts match the registrations that follow: 33 is the 18 RegisterFunc entries
		    // plus the 15 RegisterObject entries, 3 is the getter count and 1 the setter count.
		    // Adding or removing a registration means changing these numbers with it.
		    // __CreateInstance becomes the constructor called when Lua calls the class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 33, 3, 1);
			// Each string is the key Lua uses, so a call looks like SWSDKCore.GetDeviceType().
			// These callbacks read their first argument at stack index 1, so they are called with
			// a dot, not a colon.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDeviceType", _m_GetDeviceType_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAppVersion", _m_GetAppVersion_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCurrentTimeStamp", _m_GetCurrentTimeStamp_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetGUDID", _m_GetGUDID_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetADID", _m_GetADID_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetUDID", _m_GetUDID_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetVID", _m_GetVID_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLocalDeviceId", _m_GetLocalDeviceId_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LevelDurationsHeartbeat", _m_LevelDurationsHeartbeat_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLevelDuration", _m_GetLevelDuration_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ResetLevelDuration", _m_ResetLevelDuration_xlua_st_);
			// Of the functions registered here, VerifyPurchaseParseResult and GetAllSubTypes take
			// C# objects from Lua, and the JsonParse entries each accept one to three arguments.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "VerifyPurchaseParseResult", _m_VerifyPurchaseParseResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "JsonParseInt", _m_JsonParseInt_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "JsonParseUlong", _m_JsonParseUlong_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "JsonParseString", _m_JsonParseString_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "JsonParseArray", _m_JsonParseArray_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "JsonParseObject", _m_JsonParseObject_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAllSubTypes", _m_GetAllSubTypes_xlua_st_);
			
			
			
			// Each value is read once, when __Register runs, and stored in the class table. Unlike
			// unityClass, currentActivity and heartbeatTimer further down, these entries do not
			// call back into C# each time Lua reads them.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "androidGCMProjectNumber", DalneRio.SWSDKCore.androidGCMProjectNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "heartbeatInterval", DalneRio.SWSDKCore.heartbeatInterval);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "xsellCooldown", DalneRio.SWSDKCore.xsellCooldown);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swUserId", DalneRio.SWSDKCore.swUserId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swAccessToken", DalneRio.SWSDKCore.swAccessToken);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swInGameUrl", DalneRio.SWSDKCore.swInGameUrl);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swLocalDeviceId", DalneRio.SWSDKCore.swLocalDeviceId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swLevelDurations", DalneRio.SWSDKCore.swLevelDurations);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swIsLoginFirstInit", DalneRio.SWSDKCore.swIsLoginFirstInit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swIsLoginFirstSuccess", DalneRio.SWSDKCore.swIsLoginFirstSuccess);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swCustomUserId", DalneRio.SWSDKCore.swCustomUserId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swPlayerProfileId", DalneRio.SWSDKCore.swPlayerProfileId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swPlayerServerId", DalneRio.SWSDKCore.swPlayerServerId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "swAutoGuest", DalneRio.SWSDKCore.swAutoGuest);
			// Gives Lua the System.Type of SWSDKCore itself, which can be passed to a call that
			// takes a Type argument, such as GetAllSubTypes.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWSDKCore));
			
			
			// Getter functions run on every read from Lua, so Lua always sees the field's current
			// C# value. Only heartbeatTimer also has a setter; unityClass and currentActivity get
			// none here.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "unityClass", _g_get_unityClass);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "currentActivity", _g_get_currentActivity);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "heartbeatTimer", _g_get_heartbeatTimer);
			
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "heartbeatTimer", _s_set_heartbeatTimer);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// This attribute lets a static method be handed to native Lua code as a callback under
		/// ahead-of-time compilation. Every callback in this class carries it for that reason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Calling the class table as a constructor passes the table itself as argument 1,
                // so a count of exactly 1 means no constructor arguments. SWSDKCore(5) gives a
                // count of 2, skips this branch, and reaches the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DalneRio.SWSDKCore gen_ret = new DalneRio.SWSDKCore();
                    // The new object goes to Lua through the translator. The returned 1 tells Lua
                    // that one result sits on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Concatenating the exception uses its ToString, so the Lua error text carries the
                // exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore constructor!");
        }
		
		
        
		
        
        
        
        /// <summary>
        /// Reads nothing from the stack, so any arguments Lua passes are ignored. The string result
        /// is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDeviceType_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetDeviceType(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAppVersion_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetAppVersion(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The result is a 64-bit integer and is pushed with lua_pushint64, which keeps every bit.
        /// Pushing it as a double would round values above 2^53 (9,007,199,254,740,992).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCurrentTimeStamp_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        long gen_ret = DalneRio.SWSDKCore.GetCurrentTimeStamp(  );
                        LuaAPI.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// GetGUDID, GetADID, GetUDID, GetVID and GetLocalDeviceId all have the same shape as
        /// GetDeviceType: no arguments are read and one string is returned. Their names are
        /// registered as they stand.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetGUDID_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetGUDID(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetADID_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetADID(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUDID_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetUDID(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetVID_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetVID(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLocalDeviceId_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                        string gen_ret = DalneRio.SWSDKCore.GetLocalDeviceId(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns 0, so a Lua caller writing local r =
        /// SWSDKCore.LevelDurationsHeartbeat() gets nil in r.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LevelDurationsHeartbeat_xlua_st_(RealStatePtr L)
        {
            try {
            
                {
                    
                    DalneRio.SWSDKCore.LevelDurationsHeartbeat(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLevelDuration_xlua_st_(RealStatePtr L)
        {
            try {
            
            
                {
                    // No type check is made first. A missing or nil argument reaches
                    // GetLevelDuration as null, and a Lua number such as 3 is converted by the Lua
                    // API to the string "3".
                    string _category = LuaAPI.lua_tostring(L, 1);
                    
                        int gen_ret = DalneRio.SWSDKCore.GetLevelDuration( _category );
                        // The int result is pushed as a Lua integer, so it never carries a
                        // fractional part.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetLevelDuration_xlua_st_(RealStatePtr L)
        {
            try {
            
            
                {
                    // Argument handling is the same as in GetLevelDuration: nil or a missing
                    // argument gives null, and a number becomes its string form.
                    string _prefix = LuaAPI.lua_tostring(L, 1);
                    
                    DalneRio.SWSDKCore.ResetLevelDuration( _prefix );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_VerifyPurchaseParseResult_xlua_st_(RealStatePtr L)
        {
            // The translator is needed here only to unwrap the second argument from its Lua
            // userdata back into a C# object.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            
            
                {
                    string uuid = LuaAPI.lua_tostring(L, 1);
                    // No type check comes first. Whatever GetObject returns for index 2 is cast to
                    // WWW, and a failed cast throws, which the catch below turns into a Lua error.
                    UnityEngine.WWW www = (UnityEngine.WWW)translator.GetObject(L, 2, typeof(UnityEngine.WWW));
                    
                        bool gen_ret = DalneRio.SWSDKCore.VerifyPurchaseParseResult( uuid, www );
                        // Lua receives a real boolean, true or false, never nil.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_JsonParseInt_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is taken once, before the try, and used to choose among the three
            // call forms below.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Call forms are tried from three arguments down to one, and each needs an exact
                // count. Argument 1 must be convertible to JSONObject, argument 2 may be a string
                // or nil, and argument 3 must be a real boolean. For example, JsonParseInt(node,
                // "a", nil) has a count of 3 but fails the boolean test. It cannot match the
                // shorter forms, which need a count of 2 or 1, so it ends in the invalid-arguments
                // error.
                if(gen_param_count == 3 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    // A nil key is allowed by the check above and arrives in C# as a null string.
                    string _key = LuaAPI.lua_tostring(L, 2);
                    // The type check above already rules out non-booleans, so this reads the exact
                    // true or false that Lua passed.
                    bool _combine = LuaAPI.lua_toboolean(L, 3);
                    
                        int gen_ret = DalneRio.SWSDKCore.JsonParseInt( _node, _key, _combine );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        // The two-argument form omits combine, leaving its value to the C#
                        // method's own default or overload.
                        int gen_ret = DalneRio.SWSDKCore.JsonParseInt( _node, _key );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1 
                    && translator.Assignable<JSONObject>(L, 1))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    
                        // The one-argument form omits both key and combine in the same way.
                        int gen_ret = DalneRio.SWSDKCore.JsonParseInt( _node );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no form matches. Examples are a call with zero arguments, more than
            // three, or a first argument that is not a JSONObject.
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore.JsonParseInt!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_JsonParseUlong_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The matching is identical to JsonParseInt, with the same count and type tests;
                // only the pushed result differs.
                if(gen_param_count == 3 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    bool _combine = LuaAPI.lua_toboolean(L, 3);
                    
                        ulong gen_ret = DalneRio.SWSDKCore.JsonParseUlong( _node, _key, _combine );
                        // lua_pushuint64 keeps the full unsigned 64-bit range, so a value such as
                        // 18,446,744,073,709,551,615 is not rounded as it would be through a
                        // double.
                        LuaAPI.lua_pushuint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        ulong gen_ret = DalneRio.SWSDKCore.JsonParseUlong( _node, _key );
                        LuaAPI.lua_pushuint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1 
                    && translator.Assignable<JSONObject>(L, 1))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    
                        ulong gen_ret = DalneRio.SWSDKCore.JsonParseUlong( _node );
                        LuaAPI.lua_pushuint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As in JsonParseInt, this error is raised only after all three forms fail to match.
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore.JsonParseUlong!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_JsonParseString_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The same three forms as JsonParseInt are accepted, and the result is pushed as a
                // Lua string.
                if(gen_param_count == 3 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    bool _combine = LuaAPI.lua_toboolean(L, 3);
                    
                        string gen_ret = DalneRio.SWSDKCore.JsonParseString( _node, _key, _combine );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = DalneRio.SWSDKCore.JsonParseString( _node, _key );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1 
                    && translator.Assignable<JSONObject>(L, 1))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    
                        string gen_ret = DalneRio.SWSDKCore.JsonParseString( _node );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore.JsonParseString!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_JsonParseArray_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The same three forms are accepted again; only the result handling differs,
                // because a List comes back.
                if(gen_param_count == 3 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    bool _combine = LuaAPI.lua_toboolean(L, 3);
                    
                        List<JSONObject> gen_ret = DalneRio.SWSDKCore.JsonParseArray( _node, _key, _combine );
                        // The List goes through the translator as a C# object reference rather
                        // than being copied into a Lua table.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        List<JSONObject> gen_ret = DalneRio.SWSDKCore.JsonParseArray( _node, _key );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1 
                    && translator.Assignable<JSONObject>(L, 1))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    
                        List<JSONObject> gen_ret = DalneRio.SWSDKCore.JsonParseArray( _node );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore.JsonParseArray!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_JsonParseObject_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The same three forms are accepted here. The resulting JSONObject can be passed
                // straight back into any JsonParse call as its first argument.
                if(gen_param_count == 3 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    bool _combine = LuaAPI.lua_toboolean(L, 3);
                    
                        JSONObject gen_ret = DalneRio.SWSDKCore.JsonParseObject( _node, _key, _combine );
                        // The result is pushed through the translator, so it passes the
                        // Assignable<JSONObject> check when it is used as argument 1 of a later
                        // call.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 
                    && translator.Assignable<JSONObject>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        JSONObject gen_ret = DalneRio.SWSDKCore.JsonParseObject( _node, _key );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1 
                    && translator.Assignable<JSONObject>(L, 1))
                {
                    JSONObject _node = (JSONObject)translator.GetObject(L, 1, typeof(JSONObject));
                    
                        JSONObject gen_ret = DalneRio.SWSDKCore.JsonParseObject( _node );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKCore.JsonParseObject!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAllSubTypes_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                {
                    // Argument 1 should hold a System.Type, such as
                    // SWSDKCore.UnderlyingSystemType. Nothing checks it first, so a failed cast is
                    // raised as a Lua error by the catch.
                    System.Type _tp = (System.Type)translator.GetObject(L, 1, typeof(System.Type));
                    
                        System.Type[] gen_ret = DalneRio.SWSDKCore.GetAllSubTypes( _tp );
                        // The Type array is pushed through the translator as one C# object, not
                        // unpacked into separate Lua values.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
        
        
        
		
		
		
		
		
        /// <summary>
        /// Runs on every read of SWSDKCore.unityClass from Lua. The push is the only result, so 1
        /// is returned after the try.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_unityClass(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, DalneRio.SWSDKCore.unityClass);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Works like the unityClass getter: it reads the static field at each access and pushes it
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_currentActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, DalneRio.SWSDKCore.currentActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heartbeatTimer(RealStatePtr L)
        {
            
            try {
                // The float is widened to a double for Lua, so a stored 0.1f reads back as about
                // 0.100000001490116.
                LuaAPI.lua_pushnumber(L, DalneRio.SWSDKCore.heartbeatTimer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heartbeatTimer(RealStatePtr L)
        {
            
            try {
                // The value being assigned arrives at stack index 1. lua_tonumber gives 0 for
                // anything that is not a number or a numeric string, so assigning "abc" stores 0.
                // The double is also narrowed to float, keeping only about seven significant
                // digits.
                DalneRio.SWSDKCore.heartbeatTimer = (float)LuaAPI.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because a setter pushes nothing back to Lua.
            return 0;
        }
        
		
		
		
		
    }
}
