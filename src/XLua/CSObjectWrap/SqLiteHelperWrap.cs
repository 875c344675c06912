/*
 * Exposes SqLiteHelper to Lua through xLua. __Register builds the Lua-side metatable with four
 * instance methods and a constructor, and each one is backed by a static lua_CSFunction callback.
 * Every callback looks up the ObjectTranslator for the Lua state and reads the receiver from stack
 * slot 1 and any arguments from later slots. It then calls the C# method and pushes the result, if
 * there is one. C# exceptions are caught and raised as Lua errors carrying the exception text, so
 * Lua code sees them as ordinary errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class SqLiteHelperWrap
    {
        /// <summary>
        /// These fields cache the callback delegates, so repeated registrations reuse the same
        /// delegate instances instead of creating new ones each time.
        /// </summary>
        private static LuaDLL.lua_CSFunction bcf;
        private static LuaDLL.lua_CSFunction bcg;
        private static LuaDLL.lua_CSFunction bch;
        private static LuaDLL.lua_CSFunction bci;
        private static LuaDLL.lua_CSFunction bcj;
        
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SqLiteHelper);
			// The 4 is the number of instance methods registered before EndObjectRegister. It has
			// to change if a method is added to or removed from this list.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			
			
            
			if (bcf == null) {
				bcf = new LuaDLL.lua_CSFunction(_m_OpenDb);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenDb", bcf);
			if (bcg == null) {
				bcg = new LuaDLL.lua_CSFunction(_m_Close);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", bcg);
			if (bch == null) {
				bch = new LuaDLL.lua_CSFunction(_m_ExecuteQuery);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExecuteQuery", bch);
			if (bci == null) {
				bci = new LuaDLL.lua_CSFunction(_m_Dispose);
			}
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", bci);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			if (bcj == null) {
				bcj = new LuaDLL.lua_CSFunction(__CreateInstance);
			}
			// The 1 counts the single class-level entry, UnderlyingSystemType, registered below.
			Utils.BeginClassRegister(type, L, bcj, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SqLiteHelper));
            Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the constructor with no arguments, only the class table itself is
                // on the stack. Calls with extra arguments fall through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SqLiteHelper gen_ret = new SqLiteHelper();
					translator.Push(L, gen_ret);
			        
			        
					
                    // One value, the new object, is left on the stack for Lua.
                    return 1;
                }
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SqLiteHelper constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        
        static int _m_OpenDb(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the SqLiteHelper the method was called on, as with db:OpenDb(name) in
			// Lua.
			SqLiteHelper gen_to_be_invoked = (SqLiteHelper)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                {
                    // Slot 2 is read as a string, and the boolean from OpenDb is handed back to
                    // Lua as the single result.
                    string dbName = LuaAPI.lua_tostring(L, 2);
                    
                    bool gen_ret = gen_to_be_invoked.OpenDb( dbName );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        
        static int _m_Close(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SqLiteHelper gen_to_be_invoked = (SqLiteHelper)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                {
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    // Returns zero because Close produces no value for Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        
        static int _m_ExecuteQuery(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SqLiteHelper gen_to_be_invoked = (SqLiteHelper)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                {
                    string sql = LuaAPI.lua_tostring(L, 2);
                    // Slot 3 is a Lua function converted into a C# delegate. Query results reach
                    // Lua only through this callback, so the wrapper itself returns nothing.
                    System.Action<IQueryResult> handleResult = translator.GetDelegate<System.Action<IQueryResult>>(L, 3);
                    
                    gen_to_be_invoked.ExecuteQuery( sql, handleResult );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        
        static int _m_Dispose(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SqLiteHelper gen_to_be_invoked = (SqLiteHelper)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                {
                    
                    // Dispose, like Close, takes only the receiver and leaves no results on the
                    // stack.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
    }
}
