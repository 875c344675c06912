/*
 * Binds the four read-only properties of the base IResult interface for Lua: Error,
 * ResultDictionary, RawResult and Cancelled. __Register fills the instance-side tables with one
 * getter each and closes them. It then builds a class table whose only field is
 * UnderlyingSystemType and whose constructor slot raises an error. Every getter follows the same
 * path: find the translator for the Lua state, take the object from stack slot 1, push one value
 * and return 1, turning any C# exception into a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 4 is the getter count and has to track the four RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IResult), L, translator, 0, 0, 4, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Error", _g_get_Error);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ResultDictionary", _g_get_ResultDictionary);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RawResult", _g_get_RawResult);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cancelled", _g_get_Cancelled);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IResult), L, translator, null, null,
			    null, null, null);

		  // The object pass is finished before this class pass, whose 1 reserves the single
		  // UnderlyingSystemType field.
		  Utils.BeginClassRegister(typeof(Facebook.Unity.IResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Error(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IResult gen_to_be_invoked = (Facebook.Unity.IResult)translator.FastGetCSObj(L, 1);
                // Error and RawResult are strings pushed directly, while Cancelled is pushed as a
                // Lua boolean.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Error);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ResultDictionary(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IResult gen_to_be_invoked = (Facebook.Unity.IResult)translator.FastGetCSObj(L, 1);
                // ResultDictionary is not a primitive, so the translator decides how it appears in
                // Lua.
                translator.Push(L, gen_to_be_invoked.ResultDictionary);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RawResult(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IResult gen_to_be_invoked = (Facebook.Unity.IResult)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RawResult);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Cancelled(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IResult gen_to_be_invoked = (Facebook.Unity.IResult)translator.FastGetCSObj(L, 1);
                // Lua gets a real true or false here, not a C# object reference.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Cancelled);
            } catch(System.Exception gen_e) {
                // The Lua error message is "c# exception:" followed by the exception's string
                // form.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
}
