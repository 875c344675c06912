/*
 * Exposes ScrollRectEx to Lua through xLua. __Register fills the type's Lua tables with three
 * instance methods, three property getters and three setters, plus a constructor and an
 * UnderlyingSystemType class field. Each wrapper is a static lua_CSFunction. It finds the
 * ObjectTranslator for the calling Lua state, reads the target object from stack slot 1 and any
 * argument from slot 2, and calls into ScrollRectEx. A C# exception is turned into a Lua error
 * with luaL_error. __Register must run on a state before Lua code can reach these members there.
 */
using System;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members; the public constructor is never used by the code shown.
    /// </summary>
    public class ScrollRectExWrap
    {
        /// <summary>
        /// Cached delegate for the OnBeginDrag wrapper, created on the first __Register call and
        /// reused by every later one, like the other eight delegate fields below.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction onBeginDragMethod;

        private static XLua.LuaDLL.lua_CSFunction onEndDragMethod;

        private static XLua.LuaDLL.lua_CSFunction onDragMethod;

        private static XLua.LuaDLL.lua_CSFunction onBeginDragGetter;

        private static XLua.LuaDLL.lua_CSFunction onEndDragGetter;

        private static XLua.LuaDLL.lua_CSFunction onDragGetter;

        private static XLua.LuaDLL.lua_CSFunction onBeginDragSetter;

        private static XLua.LuaDLL.lua_CSFunction onEndDragSetter;

        private static XLua.LuaDLL.lua_CSFunction onDragSetter;

        /// <summary>
        /// Cached delegate for __CreateInstance, handed to BeginClassRegister as the function run
        /// when Lua calls the class table.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;


        public ScrollRectExWrap()
        {
        }

        /// <summary>
        /// Registers the instance side between BeginObjectRegister and EndObjectRegister, then the
        /// class side between BeginClassRegister and EndClassRegister; each Begin must be closed by
        /// its End before the next block starts.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // After the translator, the 0 and three 3s give the table sizes: no metamethods, then
            // three methods, three getters and three setters, matching the RegisterFunc calls
            // below. Adding or removing a member means changing these counts too.
            Utils.BeginObjectRegister(typeof(ScrollRectEx), L, translator, 0, 3, 3, 3, -1);
            IntPtr beginDragMethodState = L;
            int beginDragMethodIdx = Utils.METHOD_IDX;
            string beginDragMethodName = "OnBeginDrag";
            // A delegate field is filled only while it is still null, so registering a second Lua
            // state passes the same delegate instance as the first.
            bool beginDragMethodUnset = onBeginDragMethod == null;
            if (beginDragMethodUnset)
            {
                onBeginDragMethod = _m_OnBeginDrag;
            }
            Utils.RegisterFunc(beginDragMethodState, beginDragMethodIdx, beginDragMethodName, onBeginDragMethod);
            IntPtr endDragMethodState = L;
            int endDragMethodIdx = Utils.METHOD_IDX;
            string endDragMethodName = "OnEndDrag";
            bool endDragMethodUnset = onEndDragMethod == null;
            if (endDragMethodUnset)
            {
                onEndDragMethod = _m_OnEndDrag;
            }
            Utils.RegisterFunc(endDragMethodState, endDragMethodIdx, endDragMethodName, onEndDragMethod);
            IntPtr dragMethodState = L;
            int dragMethodIdx = Utils.METHOD_IDX;
            string dragMethodName = "OnDrag";
            bool dragMethodUnset = onDragMethod == null;
            if (dragMethodUnset)
            {
                onDragMethod = _m_OnDrag;
            }
            Utils.RegisterFunc(dragMethodState, dragMethodIdx, dragMethodName, onDragMethod);
            IntPtr beginDragGetterState = L;
            int beginDragGetterIdx = Utils.GETTER_IDX;
            // The getter uses the lower-case field name onBeginDrag, while the method above is
            // OnBeginDrag. Lua keys are case-sensitive, so obj.OnBeginDrag(...) calls the method
            // and obj.onBeginDrag reads the delegate.
            string beginDragGetterName = "onBeginDrag";
            bool beginDragGetterUnset = onBeginDragGetter == null;
            if (beginDragGetterUnset)
            {
                onBeginDragGetter = _g_get_onBeginDrag;
            }
            Utils.RegisterFunc(beginDragGetterState, beginDragGetterIdx, beginDragGetterName, onBeginDragGetter);
            IntPtr endDragGetterState = L;
            int endDragGetterIdx = Utils.GETTER_IDX;
            string endDragGetterName = "onEndDrag";
            bool endDragGetterUnset = onEndDragGetter == null;
            if (endDragGetterUnset)
            {
                onEndDragGetter = _g_get_onEndDrag;
            }
            Utils.RegisterFunc(endDragGetterState, endDragGetterIdx, endDragGetterName, onEndDragGetter);
            IntPtr dragGetterState = L;
            int dragGetterIdx = Utils.GETTER_IDX;
            string dragGetterName = "onDrag";
            bool dragGetterUnset = onDragGetter == null;
            if (dragGetterUnset)
            {
                onDragGetter = _g_get_onDrag;
            }
            Utils.RegisterFunc(dragGetterState, dragGetterIdx, dragGetterName, onDragGetter);
            IntPtr beginDragSetterState = L;
            int beginDragSetterIdx = Utils.SETTER_IDX;
            // The setter shares its name with the getter because it goes into the separate
            // SETTER_IDX table, chosen by SETTER_IDX rather than by the name.
            string beginDragSetterName = "onBeginDrag";
            bool beginDragSetterUnset = onBeginDragSetter == null;
            if (beginDragSetterUnset)
            {
                onBeginDragSetter = _s_set_onBeginDrag;
            }
            Utils.RegisterFunc(beginDragSetterState, beginDragSetterIdx, beginDragSetterName, onBeginDragSetter);
            IntPtr endDragSetterState = L;
            int endDragSetterIdx = Utils.SETTER_IDX;
            string endDragSetterName = "onEndDrag";
            bool endDragSetterUnset = onEndDragSetter == null;
            if (endDragSetterUnset)
            {
                onEndDragSetter = _s_set_onEndDrag;
            }
            Utils.RegisterFunc(endDragSetterState, endDragSetterIdx, endDragSetterName, onEndDragSetter);
            IntPtr dragSetterState = L;
            int dragSetterIdx = Utils.SETTER_IDX;
            string dragSetterName = "onDrag";
            bool dragSetterUnset = onDragSetter == null;
            if (dragSetterUnset)
            {
                onDragSetter = _s_set_onDrag;
            }
            Utils.RegisterFunc(dragSetterState, dragSetterIdx, dragSetterName, onDragSetter);
            // All the nulls mean no custom index or newindex handlers are added, so lookups use
            // only the method, getter and setter tables filled above.
            Utils.EndObjectRegister(typeof(ScrollRectEx), L, translator, null, null, 
                null, null, null);
            Type type = typeof(ScrollRectEx);
            IntPtr classState = L;
            bool createInstanceUnset = createInstanceFunc == null;
            if (createInstanceUnset)
            {
                createInstanceFunc = __CreateInstance;
            }
            // The trailing 1, 0, 0 leave room for the single class field registered on the next
            // line and no static getters or setters.
            Utils.BeginClassRegister(type, classState, createInstanceFunc, 1, 0, 0);
            // Stores typeof(ScrollRectEx) under CLS_IDX, so Lua can read
            // ScrollRectEx.UnderlyingSystemType to get the C# Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ScrollRectEx));
            Utils.EndClassRegister(typeof(ScrollRectEx), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // When Lua calls the class table, that table is the first stack value. An argument
                // count of exactly one therefore means the constructor was called with no
                // arguments.
                int argumentCount = XLua.LuaDLL.Lua.lua_gettop(L);
                bool hasOneArgument = argumentCount == 1;
                if (hasOneArgument)
                {
                    // The new object is pushed and 1 is returned, so Lua receives one result.
                    ScrollRectEx _gen_ret = new ScrollRectEx();
                    translator.Push(L, _gen_ret);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // Reached for any other argument count, for example ScrollRectEx(x), where the stack
            // holds 2 values and no overload matches.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ScrollRectEx constructor!");
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnBeginDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Slot 1 is the receiver from a colon call such as obj:OnBeginDrag(data). This read
            // sits outside the try, so only failures after it become the "c# exception:" error.
            ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 is converted to PointerEventData. A value of another type fails the cast
                // inside the try and comes back to Lua as an error carrying the exception text.
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                target.OnBeginDrag(eventData);
                // OnBeginDrag returns nothing, so the wrapper returns 0 results.
                return 0;
            }
            catch(Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnEndDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Same pattern as _m_OnBeginDrag: the receiver is in slot 1 and the event data in slot
            // 2.
            ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                target.OnEndDrag(eventData);
                return 0;
            }
            catch(Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Same pattern as _m_OnBeginDrag, forwarding to OnDrag.
            ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                target.OnDrag(eventData);
                return 0;
            }
            catch(Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }



        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_onBeginDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // For a property read obj.onBeginDrag, the receiver is in slot 1. Both the
                // receiver lookup and the push are inside the try, so any failure becomes a Lua
                // error.
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.onBeginDrag);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // Reached only after a successful push, so exactly one value, the delegate converted
            // by the translator, is returned to Lua.
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_onEndDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // Same shape as _g_get_onBeginDrag, reading the onEndDrag delegate.
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.onEndDrag);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_onDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // Same shape as _g_get_onBeginDrag, reading the onDrag delegate.
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.onDrag);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }


        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_onBeginDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                // For obj.onBeginDrag = f, the receiver is in slot 1 and the assigned value in
                // slot 2. GetDelegate converts that value to Action<PointerEventData>, and the
                // assignment replaces any earlier delegate rather than adding to it.
                target.onBeginDrag = translator.GetDelegate<System.Action<UnityEngine.EventSystems.PointerEventData>>(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // An assignment leaves nothing for Lua, so 0 results are returned.
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_onEndDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                // Same conversion and replacement as _s_set_onBeginDrag, applied to onEndDrag.
                target.onEndDrag = translator.GetDelegate<System.Action<UnityEngine.EventSystems.PointerEventData>>(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_onDrag(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ScrollRectEx target = (ScrollRectEx)translator.FastGetCSObj(L, 1);
                // Same conversion and replacement as _s_set_onBeginDrag, applied to onDrag.
                target.onDrag = translator.GetDelegate<System.Action<UnityEngine.EventSystems.PointerEventData>>(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }


    }
}
