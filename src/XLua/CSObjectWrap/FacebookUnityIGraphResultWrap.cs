/*
 * Lets Lua read IGraphResult's ResultList and Texture properties. __Register installs the two
 * getters on the instance side, closing that pass with EndObjectRegister before the class pass
 * begins. The class side gets an UnderlyingSystemType field and a constructor that raises an
 * error. Both getters hand their value to translator.Push, so the translator decides how a list or
 * a texture shows up in Lua.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIGraphResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IGraphResult), L, translator, 0, 0, 2, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ResultList", _g_get_ResultList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Texture", _g_get_Texture);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IGraphResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IGraphResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IGraphResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IGraphResult), L, translator);
        }
		
		
        /// <summary>
        /// Bound as the class's call handler. It never builds an object and always raises a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IGraphResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ResultList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // FastGetCSObj reads the object referenced by the first argument, which is the
			    // self of a field access such as result.ResultList.
			    Facebook.Unity.IGraphResult gen_to_be_invoked = (Facebook.Unity.IGraphResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ResultList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Texture(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IGraphResult gen_to_be_invoked = (Facebook.Unity.IGraphResult)translator.FastGetCSObj(L, 1);
                // Texture is pushed the same way as ResultList, as a general object through the
                // translator.
                translator.Push(L, gen_to_be_invoked.Texture);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value was pushed, so one result is reported.
            return 1;
        }
        
		
        
		
		
		
		
    }
}
