/*
 * Binds the HotfixMethod C# class to Lua through xLua. __Register fills the instance metatable
 * with ten methods and five string getters, then builds the class table with a constructor,
 * UnderlyingSystemType and the static Enable getter. Each callback finds the ObjectTranslator for
 * the Lua state, reads the receiver from stack slot 1 and any arguments from slot 2 onward, and
 * calls the C# member. It then pushes any result and returns how many values it pushed. C#
 * exceptions become Lua errors prefixed with "c# exception:", and no state is kept between calls.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks with the lua_CSFunction shape: each takes the Lua state pointer
    /// and returns the count of values it left on the stack as Lua results.
    /// </summary>
    public class HotfixMethodWrap
    {
        /// <summary>
        /// Registers HotfixMethod for one Lua state; the object part serves instances, the class
        /// part serves the class table whose call creates them.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator tied to this Lua state converts between C# objects and Lua values for
			// the registrations below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 10 and 5 equal the method and getter entries registered next, and the zeros
			// match that no metamethods or setters are registered; keep these counts in step when
			// members are added.
			Utils.BeginObjectRegister(typeof(HotfixMethod), L, translator, 0, 10, 5, 0);
			
			
            
            // Lua calls these with colon syntax, e.g. obj:LoadFileAsync(name, cb), so the receiver
            // lands in slot 1 and the arguments start at slot 2.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFileAsync", _m_LoadFileAsync);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadFileAsync", _m_DownloadFileAsync);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadAndSaveAsync", _m_DownloadAndSaveAsync);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTextToFile", _m_WriteTextToFile);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveDir", _m_MoveDir);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ErrorLocalVersionGreaterRemote", _m_ErrorLocalVersionGreaterRemote);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ErrorVersionFile", _m_ErrorVersionFile);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Complete", _m_Complete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadUiPrefab", _m_LoadUiPrefab);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFileMD5", _m_GetFileMD5);
			
			
			// Getters let Lua read obj.platform and the others like fields; no setters are
			// registered for them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "streamingAssetsPath", _g_get_streamingAssetsPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "persistentDataPath", _g_get_persistentDataPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "temporaryCachePath", _g_get_temporaryCachePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "platform", _g_get_platform);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "language", _g_get_language);
			
			
			Utils.EndObjectRegister(typeof(HotfixMethod), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance serves as the constructor; 1, 1, 0 match the one class field, one
		    // class getter and zero class setters registered below.
		    Utils.BeginClassRegister(typeof(HotfixMethod), L, __CreateInstance, 1, 1, 0);
			// Lets Lua read HotfixMethod.UnderlyingSystemType to obtain the System.Type object.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HotfixMethod));
			
			
			
			// Enable is static, so it lives on the class table rather than on instances.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Enable", _g_get_Enable);
            
            Utils.EndClassRegister(typeof(HotfixMethod), L, translator);
        }

		/// <summary>
		/// MonoPInvokeCallback marks the method so native Lua code can call it through a function
		/// pointer under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When Lua calls HotfixMethod(), slot 1 holds the value the call was made on, so a
                // top of 1 means no constructor arguments; any other count falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                
                    HotfixMethod gen_ret = new HotfixMethod();
					// Pushes the new object to Lua; returning 1 tells Lua there is one result.
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Turns any C# exception into a Lua error carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to HotfixMethod constructor!");
            
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFileAsync(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the C# object behind the userdata in slot 1; the cast expects
                // it to be a HotfixMethod.
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                string _fileName = LuaAPI.lua_tostring(L, 2);
                // The Lua function in slot 3 becomes an Action<string>, which the C# method can
                // call later with a string.
                System.Action<string> _onCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                
                gen_to_be_invoked.LoadFileAsync( _fileName, _onCallback );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // LoadFileAsync returns void, so 0 results go back to Lua.
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadFileAsync(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // Same layout as LoadFileAsync: URL in slot 2, callback in slot 3.
                string _url = LuaAPI.lua_tostring(L, 2);
                System.Action<string> _onCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                
                gen_to_be_invoked.DownloadFileAsync( _url, _onCallback );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadAndSaveAsync(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                string _url = LuaAPI.lua_tostring(L, 2);
                string _gamePath = LuaAPI.lua_tostring(L, 3);
                // Two callbacks: slot 4 becomes an Action<string> and slot 5 an Action<string,
                // int>, matching the delegate types requested here.
                System.Action<string> _fileCallback = translator.GetDelegate<System.Action<string>>(L, 4);
                System.Action<string, int> _successCallback = translator.GetDelegate<System.Action<string, int>>(L, 5);
                
                gen_to_be_invoked.DownloadAndSaveAsync( _url, _gamePath, _fileCallback, _successCallback );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTextToFile(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // Path comes from slot 2 and content from slot 3, so Lua must pass them in that
                // order.
                string _path = LuaAPI.lua_tostring(L, 2);
                string _content = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.WriteTextToFile( _path, _content );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MoveDir(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // Source directory is read from slot 2 and target from slot 3.
                string sourceDir = LuaAPI.lua_tostring(L, 2);
                string targetDir = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.MoveDir( sourceDir, targetDir );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ErrorLocalVersionGreaterRemote(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // The single string argument is read from slot 2 and passed on unchanged.
                string url = LuaAPI.lua_tostring(L, 2);
                
                gen_to_be_invoked.ErrorLocalVersionGreaterRemote( url );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ErrorVersionFile(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // As with ErrorLocalVersionGreaterRemote, one string from slot 2 is the only
                // argument.
                string realCodeMd5 = LuaAPI.lua_tostring(L, 2);
                
                gen_to_be_invoked.ErrorVersionFile( realCodeMd5 );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Complete(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                // GetObject converts slot 2 toward the requested Dictionary<string, object>; the
                // cast then needs the result to be that type or null.
                System.Collections.Generic.Dictionary<string, object> completeParams = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
                
                gen_to_be_invoked.Complete( completeParams );
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadUiPrefab(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                string path = LuaAPI.lua_tostring(L, 2);
                
                    // The returned GameObject is pushed as a Lua object so Lua gets it as the
                    // call's result.
                    UnityEngine.GameObject gen_ret = gen_to_be_invoked.LoadUiPrefab( path );
                    translator.Push(L, gen_ret);
                    
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the GameObject, was pushed, so 1 is returned.
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFileMD5(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
            try {
            
                string path = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = gen_to_be_invoked.GetFileMD5( path );
                    // The MD5 text returned by the C# method is pushed as a Lua string.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One pushed string means one Lua result.
            return 1;
        }
        
		
		
		
		
		
		/// <summary>
		/// Unlike the methods, getters read the receiver inside the try, so a failure there is also
		/// reported as a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_streamingAssetsPath(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
			
                    // Each instance getter pushes one string property and returns 1.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.streamingAssetsPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_persistentDataPath(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.persistentDataPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_temporaryCachePath(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.temporaryCachePath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_platform(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.platform);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_language(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				HotfixMethod gen_to_be_invoked = (HotfixMethod)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.language);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
		
		
        
        /// <summary>
        /// Static getter: it needs no receiver in slot 1 and no translator, since it only pushes
        /// the boolean HotfixMethod.Enable.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Enable(IntPtr L)
        {
            try {
			
			    
                    LuaAPI.lua_pushboolean(L, HotfixMethod.Enable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One boolean was pushed, so Lua receives one result.
            return 1;
        }
        
        
    }
}
