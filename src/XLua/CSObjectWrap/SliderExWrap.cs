/*
 * Exposes SliderEx to Lua through xLua. Registration installs a getter and a setter for
 * immediateValue on instances, and a constructor on the class table. Each callback finds the
 * translator for the calling Lua state and converts between Lua stack values and the C# object.
 * Any C# exception is reported as a Lua error instead of escaping the callback.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SliderExWrap
    {
        /// <summary>
        /// Each delegate is created on first registration and reused afterwards, through the
        /// null-coalescing assignments in __Register.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction immediateValueGetter = null;
        private static XLua.LuaDLL.lua_CSFunction immediateValueSetter = null;
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunction = null;

        public SliderExWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts include one getter and one setter, matching the immediateValue
            // pair registered next, so they must change if registrations are added.
            Utils.BeginObjectRegister(typeof(SliderEx), L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "immediateValue", immediateValueGetter ?? (immediateValueGetter = _g_get_immediateValue));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "immediateValue", immediateValueSetter ?? (immediateValueSetter = _s_set_immediateValue));
            Utils.EndObjectRegister(typeof(SliderEx), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(SliderEx), L, createInstanceFunction ?? (createInstanceFunction = __CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SliderEx));
            Utils.EndClassRegister(typeof(SliderEx), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with exactly one stack value builds an instance; any extra arguments
                // fall through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SliderEx instance = new SliderEx();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SliderEx constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_immediateValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the Lua-side object; a value that is not a SliderEx makes the cast
                // throw, and the catch turns that into a Lua error.
                var slider = (SliderEx)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, slider.immediateValue);
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // One value, the pushed number, is returned to Lua.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_immediateValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                var slider = (SliderEx)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, which is narrowed from Lua's double to float;
                // the setter pushes nothing, so it returns 0.
                slider.immediateValue = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
