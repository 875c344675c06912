/*
 * Exposes the static side of TwitterKit.Unity.Twitter to Lua through xLua, with no instance
 * members. __Register fills the class table with six static functions, an UnderlyingSystemType
 * entry and a read-only Session getter. Each callback reads its arguments from the Lua stack
 * starting at position 1. Where a method has optional trailing parameters, the callback picks a
 * branch by argument count and type checks and passes null for the omitted ones. Any thrown
 * exception becomes a Lua error, and each callback returns how many values it leaves on the stack:
 * 0 for the void calls and 1 for the constructor and the getter.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class TwitterKitUnityTwitterWrap
    {
        public TwitterKitUnityTwitterWrap()
        {
        }

        /// <summary>
        /// Runs in two phases: an object phase for what instances expose and a class phase for what
        /// the class table exposes. Each Begin call is paired with its End call for the same type.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts and the null handlers in the matching End call mean instances
            // of Twitter get no wrapped methods, getters, setters or events from this wrapper.
            Utils.BeginObjectRegister(typeof(global::TwitterKit.Unity.Twitter), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(global::TwitterKit.Unity.Twitter), L, translator, null, null, null, null, null);
            // The counts 7, 1 and 0 match what is registered below: six functions plus
            // UnderlyingSystemType make the seven class entries, Session is the one getter, and
            // there are no setters. Change these numbers when adding or removing class members.
            // __CreateInstance becomes the constructor that Lua reaches through the class table.
            Utils.BeginClassRegister(typeof(global::TwitterKit.Unity.Twitter), L, __CreateInstance, 7, 1, 0);
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AwakeInit", _m_AwakeInit_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LogIn", _m_LogIn_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LogOut", _m_LogOut_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RequestEmail", _m_RequestEmail_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Compose", _m_Compose_xlua_st_);
            // Lets Lua code fetch the System.Type of the wrapped class from the class table, for
            // calls that take a type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(global::TwitterKit.Unity.Twitter));
            // Only a getter is registered for Session, so Lua can read it but not assign it
            // through this table.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Session", _g_get_Session);
            
			
			Utils.EndClassRegister(typeof(global::TwitterKit.Unity.Twitter), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    global::TwitterKit.Unity.Twitter gen_ret = new global::TwitterKit.Unity.Twitter();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception uses its ToString text, so the Lua error message
                // carries the exception type, message and stack trace after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack count is not 1.
            return LuaAPI.luaL_error(L, "invalid arguments to TwitterKit.Unity.Twitter constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AwakeInit_xlua_st_(RealStatePtr L)
        {
            try {
            
                global::TwitterKit.Unity.Twitter.AwakeInit(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(RealStatePtr L)
        {
            try {
            
                
                {
                    string _consumerKey = LuaAPI.lua_tostring(L, 1);
                    string _consumerSecret = LuaAPI.lua_tostring(L, 2);
                    
                    global::TwitterKit.Unity.Twitter.Init( _consumerKey, _consumerSecret );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogIn_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count is read once before any branch, so every test below sees the stack exactly
            // as Lua passed it.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Both values must be convertible to the exact delegate types, or the call drops
                // to the next branch, whose count test then fails.
                if(gen_param_count == 2&& translator.Assignable<System.Action<global::TwitterKit.Unity.TwitterSession>>(L, 1)&& translator.Assignable<System.Action<global::TwitterKit.Unity.ApiError>>(L, 2)) 
                {
                    // GetDelegate wraps the Lua function so that TwitterKit can later call back
                    // into Lua with a TwitterSession.
                    System.Action<global::TwitterKit.Unity.TwitterSession> _successCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.TwitterSession>>(L, 1);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.ApiError>>(L, 2);
                    
                    global::TwitterKit.Unity.Twitter.LogIn( _successCallback, _failureCallback );
                    
                    return 0;
                }
                if(gen_param_count == 1&& translator.Assignable<System.Action<global::TwitterKit.Unity.TwitterSession>>(L, 1)) 
                {
                    System.Action<global::TwitterKit.Unity.TwitterSession> _successCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.TwitterSession>>(L, 1);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.LogIn( _successCallback, _failureCallback );
                    
                    return 0;
                }
                // With no arguments, both callbacks are null, so LogIn gets neither a success nor
                // a failure notification.
                if(gen_param_count == 0) 
                {
                    System.Action<global::TwitterKit.Unity.TwitterSession> _successCallback = null;
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.LogIn( _successCallback, _failureCallback );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for three or more arguments, or when a provided argument is not assignable
            // to its callback type.
            return LuaAPI.luaL_error(L, "invalid arguments to TwitterKit.Unity.Twitter.LogIn!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogOut_xlua_st_(RealStatePtr L)
        {
            try {
            
                global::TwitterKit.Unity.Twitter.LogOut(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RequestEmail_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 3&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& translator.Assignable<System.Action<string>>(L, 2)&& translator.Assignable<System.Action<global::TwitterKit.Unity.ApiError>>(L, 3)) 
                {
                    // GetObject returns object, so the cast to TwitterSession relies on the
                    // Assignable test in the same condition having passed.
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    System.Action<string> _successCallback = translator.GetDelegate<System.Action<string>>(L, 2);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.ApiError>>(L, 3);
                    
                    global::TwitterKit.Unity.Twitter.RequestEmail( _session, _successCallback, _failureCallback );
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& translator.Assignable<System.Action<string>>(L, 2)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    System.Action<string> _successCallback = translator.GetDelegate<System.Action<string>>(L, 2);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.RequestEmail( _session, _successCallback, _failureCallback );
                    
                    return 0;
                }
                // With only a session, both callbacks are null, so the request runs without
                // reporting back to Lua.
                if(gen_param_count == 1&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    System.Action<string> _successCallback = null;
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.RequestEmail( _session, _successCallback, _failureCallback );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for zero or more than three arguments, or when position 1 is not assignable
            // to TwitterSession.
            return LuaAPI.luaL_error(L, "invalid arguments to TwitterKit.Unity.Twitter.RequestEmail!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Compose_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Text and image are not checked with Assignable; each must be nil or a real Lua
                // string. A number in position 2 fails this test because its Lua type is not
                // string, so a call like Compose(session, 42, nil) matches no branch and ends in
                // the error at the bottom.
                if(gen_param_count == 7&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<string[]>(L, 4)&& translator.Assignable<System.Action<string>>(L, 5)&& translator.Assignable<System.Action<global::TwitterKit.Unity.ApiError>>(L, 6)&& translator.Assignable<System.Action>(L, 7)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    string _text = LuaAPI.lua_tostring(L, 2);
                    string _image = LuaAPI.lua_tostring(L, 3);
                    // The video value is converted through the translator to a string array, as
                    // Assignable just required.
                    string[] _video = (string[])translator.GetObject(L, 4, typeof(string[]));
                    System.Action<string> _successCallback = translator.GetDelegate<System.Action<string>>(L, 5);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.ApiError>>(L, 6);
                    // The cancel callback takes no arguments, so it is fetched as a plain
                    // System.Action.
                    System.Action _cancelCallback = translator.GetDelegate<System.Action>(L, 7);
                    
                    global::TwitterKit.Unity.Twitter.Compose( _session, _text, _image, _video, _successCallback, _failureCallback, _cancelCallback );
                    
                    return 0;
                }
                // Same checks as the seven-argument form, minus the cancel callback in position 7.
                if(gen_param_count == 6&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<string[]>(L, 4)&& translator.Assignable<System.Action<string>>(L, 5)&& translator.Assignable<System.Action<global::TwitterKit.Unity.ApiError>>(L, 6)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    string _text = LuaAPI.lua_tostring(L, 2);
                    string _image = LuaAPI.lua_tostring(L, 3);
                    string[] _video = (string[])translator.GetObject(L, 4, typeof(string[]));
                    System.Action<string> _successCallback = translator.GetDelegate<System.Action<string>>(L, 5);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = translator.GetDelegate<System.Action<global::TwitterKit.Unity.ApiError>>(L, 6);
                    System.Action _cancelCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.Compose( _session, _text, _image, _video, _successCallback, _failureCallback, _cancelCallback );
                    
                    return 0;
                }
                // Five arguments: session, text, image, video and a success callback. The failure
                // and cancel callbacks are set to null.
                if(gen_param_count == 5&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<string[]>(L, 4)&& translator.Assignable<System.Action<string>>(L, 5)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    string _text = LuaAPI.lua_tostring(L, 2);
                    string _image = LuaAPI.lua_tostring(L, 3);
                    string[] _video = (string[])translator.GetObject(L, 4, typeof(string[]));
                    System.Action<string> _successCallback = translator.GetDelegate<System.Action<string>>(L, 5);
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    System.Action _cancelCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.Compose( _session, _text, _image, _video, _successCallback, _failureCallback, _cancelCallback );
                    
                    return 0;
                }
                // Four arguments: video is present but all three callbacks are null.
                if(gen_param_count == 4&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<string[]>(L, 4)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    string _text = LuaAPI.lua_tostring(L, 2);
                    string _image = LuaAPI.lua_tostring(L, 3);
                    string[] _video = (string[])translator.GetObject(L, 4, typeof(string[]));
                    System.Action<string> _successCallback = null;
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    System.Action _cancelCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.Compose( _session, _text, _image, _video, _successCallback, _failureCallback, _cancelCallback );
                    
                    return 0;
                }
                // The minimum accepted form. Compose(session, "hi", nil) has a count of 3, passes
                // the nil-or-string tests and calls Compose with a null video array and no
                // callbacks.
                if(gen_param_count == 3&& translator.Assignable<global::TwitterKit.Unity.TwitterSession>(L, 1)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    global::TwitterKit.Unity.TwitterSession _session = (global::TwitterKit.Unity.TwitterSession)translator.GetObject(L, 1, typeof(global::TwitterKit.Unity.TwitterSession));
                    string _text = LuaAPI.lua_tostring(L, 2);
                    string _image = LuaAPI.lua_tostring(L, 3);
                    string[] _video = null;
                    System.Action<string> _successCallback = null;
                    System.Action<global::TwitterKit.Unity.ApiError> _failureCallback = null;
                    System.Action _cancelCallback = null;
                    
                    global::TwitterKit.Unity.Twitter.Compose( _session, _text, _image, _video, _successCallback, _failureCallback, _cancelCallback );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for fewer than three or more than seven arguments, or when any provided
            // value fails its type test.
            return LuaAPI.luaL_error(L, "invalid arguments to TwitterKit.Unity.Twitter.Compose!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Session(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, global::TwitterKit.Unity.Twitter.Session);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits outside the try, so it is reached only when the push did not
            // throw.
            return 1;
        }
        
        
        
        
    }
}
