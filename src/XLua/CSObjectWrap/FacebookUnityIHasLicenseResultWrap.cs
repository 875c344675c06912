/*
 * Publishes IHasLicenseResult's HasLicense property to Lua as a read-only field. Registration adds
 * one instance getter and a class table holding UnderlyingSystemType and a constructor that always
 * raises an error. The getter reads the object from stack slot 1 and pushes the flag.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FacebookUnityIHasLicenseResultWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The count of 1 here stands for the single HasLicense getter below.
			Utils.BeginObjectRegister(typeof(Facebook.Unity.IHasLicenseResult), L, translator, 0, 0, 1, 0);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasLicense", _g_get_HasLicense);
			
			
			Utils.EndObjectRegister(typeof(Facebook.Unity.IHasLicenseResult), L, translator, null, null,
			    null, null, null);

		  Utils.BeginClassRegister(typeof(Facebook.Unity.IHasLicenseResult), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Facebook.Unity.IHasLicenseResult));
			
            Utils.EndClassRegister(typeof(Facebook.Unity.IHasLicenseResult), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Facebook.Unity.IHasLicenseResult does not have a constructor!");
        }
        
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasLicense(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Facebook.Unity.IHasLicenseResult gen_to_be_invoked = (Facebook.Unity.IHasLicenseResult)translator.FastGetCSObj(L, 1);
                // The value goes straight onto the stack as a Lua boolean, so Lua sees true or
                // false rather than a wrapped C# object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasLicense);
            } catch(System.Exception gen_e) {
                // Failures, such as a receiver that is not an IHasLicenseResult, surface in Lua as
                // an error prefixed with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
}
