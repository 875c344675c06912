/*
 * Exposes UnityEngine.Events.UnityEvent<int> to Lua through xLua. __Register must run against a
 * Lua state before scripts use the type. It publishes three instance methods and a class table
 * whose constructor only raises an error. Each bridge method reads the event from Lua stack slot 1
 * and its argument from slot 2, then calls the matching C# method. C# exceptions are turned into
 * Lua errors.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineEventsUnityEvent_1_SystemInt32_Wrap
    {
        
        
        /// <summary>
        /// Delegate caches: each is set on the first __Register call and reused by later
        /// registrations, so each callback is created only once.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction cvw;
        static XLua.LuaDLL.lua_CSFunction cvx;
        static XLua.LuaDLL.lua_CSFunction cvy;
        static XLua.LuaDLL.lua_CSFunction cvz;
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Events.UnityEvent<int>);
			// The 3 is sized for the three instance methods registered below; the meta, getter and
			// setter counts are zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
			// Every method reads the same METHOD_IDX slot, so all three land in the type's method
			// table.
			int AddListenerIdx = Utils.METHOD_IDX;
            string AddListenerKey = "AddListener";
            if(cvw==null) {
				cvw =AddListener;
			}
            Utils.RegisterFunc(L, AddListenerIdx, AddListenerKey, cvw);
            
            int RemoveListenerIdx = Utils.METHOD_IDX;
            string RemoveListenerKey = "RemoveListener";
            if(cvx==null) {
				cvx =RemoveListener;
			}
            Utils.RegisterFunc(L, RemoveListenerIdx, RemoveListenerKey, cvx);
            
            int InvokeIdx = Utils.METHOD_IDX;
            string InvokeKey = "Invoke";
            if(cvy==null) {
				cvy =Invoke;
			}
            Utils.RegisterFunc(L, InvokeIdx, InvokeKey, cvy);
			
			// No extra getters, setters or metamethods are supplied, so Lua sees only the three
			// methods.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            if(cvz==null) {
				cvz =__CreateInstance;
			}
		    // The count of 1 covers the single class field, UnderlyingSystemType, registered next.
		    Utils.BeginClassRegister(type, L, cvz, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.Events.UnityEvent<int>));
			Utils.EndClassRegister(type, L, translator);
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
			// Calling the type table from Lua always ends in this error; instances come only from
			// C#.
			return XLua.LuaDLL.Lua.luaL_error(L, "UnityEngine.Events.UnityEvent<int> does not have a constructor!");
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int AddListener(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// Slot 1 holds the receiver, which is the event in an `ev:AddListener(f)` call.
			UnityEngine.Events.UnityEvent<int> gen_to_be_invoked = (UnityEngine.Events.UnityEvent<int> )translator.FastGetCSObj(L, 1);
            
		    try {
            
			        // Turns the Lua value in slot 2 into a UnityAction<int> that C# can store and
			        // call.
			        UnityEngine.Events.UnityAction<int> _call = translator.GetDelegate<UnityEngine.Events.UnityAction<int>>(L, 2);
                    
			        gen_to_be_invoked.AddListener( _call );
                    
				
				
                // Returns zero because nothing is pushed back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                // Raises a Lua error that carries the exception's text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int RemoveListener(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			UnityEngine.Events.UnityEvent<int> gen_to_be_invoked = (UnityEngine.Events.UnityEvent<int> )translator.FastGetCSObj(L, 1);
            
		    try {
            
			        UnityEngine.Events.UnityAction<int> _call = translator.GetDelegate<UnityEngine.Events.UnityAction<int>>(L, 2);
                    
			        gen_to_be_invoked.RemoveListener( _call );
                    
				
				
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Invoke(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			UnityEngine.Events.UnityEvent<int> gen_to_be_invoked = (UnityEngine.Events.UnityEvent<int> )translator.FastGetCSObj(L, 1);
            
		    try {
            
			        // Reads slot 2 as a Lua integer and narrows it to the event's int parameter.
			        int _arg0 = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
			        gen_to_be_invoked.Invoke( _arg0 );
                    
				
				
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
		
    }
}
