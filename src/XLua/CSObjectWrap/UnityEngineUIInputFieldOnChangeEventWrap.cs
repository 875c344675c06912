/*
 * Exposes UnityEngine.UI.InputField.OnChangeEvent to Lua: __Register builds an object table with
 * no members and a class table holding a constructor and UnderlyingSystemType, and
 * __CreateInstance is that constructor.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIInputFieldOnChangeEventWrap
    {
        public static void __Register(System.IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find( L ) ;
            // Instances get no members of their own, so the counts here are zero and
            // EndObjectRegister below takes only nulls.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.InputField.OnChangeEvent), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(UnityEngine.UI.InputField.OnChangeEvent), L, translator, null, null, null
                , null, null);

            Utils.BeginClassRegister(typeof(UnityEngine.UI.InputField.OnChangeEvent), L, __CreateInstance, 1, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.InputField.OnChangeEvent));
		    
			Utils.EndClassRegister(typeof(UnityEngine.UI.InputField.OnChangeEvent), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find( L ) ;
            try {
                // Exactly one Lua value on the stack is accepted; any other count, such as two,
                // skips this branch and reaches the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.InputField.OnChangeEvent gen_ret = new UnityEngine.UI.InputField.OnChangeEvent();
                    translator.Push(L, gen_ret);
                    // Returns 1 because the pushed event is the single result left on the Lua
                    // stack.
                    return 1;
                }
                
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.InputField.OnChangeEvent constructor!");
            
        }
        
        
    }
}
