/*
 * Exposes UnityEngine.UI.Image to Lua scripts through xLua. __Register fills the per-instance
 * tables with method, getter and setter callbacks, and fills the class table with the type object
 * and one static getter. Each callback reads its arguments from the Lua stack, with the Image at
 * index 1 for instance members. It then calls into the Image or into the DOTween shortcut
 * extensions, pushes any result, and returns how many values it pushed. Inside the try blocks, any
 * C# exception is turned into a Lua error carrying the exception text. The callbacks share no
 * state beyond the translator that ObjectTranslatorPool finds for the Lua state pointer, and Lua
 * can reach them only after __Register has run for that state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static holder for the binding. Its only public member is __Register. Every other method is a
    /// private callback that is handed to Lua by reference and called back from native Lua code.
    /// </summary>
    public class UnityEngineUIImageWrap 
    {
        /// <summary>
        /// Builds the binding in two phases for one Lua state. The object phase, from
        /// BeginObjectRegister to EndObjectRegister, fills the per-instance lookup tables. The
        /// class phase, from BeginClassRegister to EndClassRegister, fills the table Lua sees as
        /// the type itself. The RegisterFunc calls in between carry only L and an index constant,
        /// so they rely on the tables the matching Begin set up and must stay between their Begin
        /// and End.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up from the state pointer, so the same wrapper serves any
			// Lua state that has its own translator. The callbacks below repeat this lookup on
			// every call rather than keeping it in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.UI.Image);
			// The last three counts, 11, 21 and 11, equal the numbers of methods, getters and
			// setters registered below. When a member is added or removed here, these numbers
			// should change with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 21, 11);
			
			// The strings are the names Lua scripts use, and each maps onto one C# callback.
			// Renaming a string changes the API that scripts see without changing what the C# side
			// does.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBeforeSerialize", _m_OnBeforeSerialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAfterDeserialize", _m_OnAfterDeserialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNativeSize", _m_SetNativeSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateLayoutInputHorizontal", _m_CalculateLayoutInputHorizontal);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateLayoutInputVertical", _m_CalculateLayoutInputVertical);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsRaycastLocationValid", _m_IsRaycastLocationValid);
			// The five DO* entries are DOTween's ShortcutExtensions46 static methods, not members
			// of Image. Registering them in the method table lets Lua call them with method syntax
			// on an Image, as in img:DOFade(0, 0.5).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DOColor", _m_DOColor);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DOFade", _m_DOFade);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DOFillAmount", _m_DOFillAmount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DOGradientColor", _m_DOGradientColor);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DOBlendableColor", _m_DOBlendableColor);
			
			
			// Getters and setters live in separate tables. A name that has only a getter, such as
			// mainTexture or hasBorder, is readable from Lua, but no setter is registered for it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sprite", _g_get_sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "overrideSprite", _g_get_overrideSprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "preserveAspect", _g_get_preserveAspect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fillCenter", _g_get_fillCenter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fillMethod", _g_get_fillMethod);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fillAmount", _g_get_fillAmount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fillClockwise", _g_get_fillClockwise);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fillOrigin", _g_get_fillOrigin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "alphaHitTestMinimumThreshold", _g_get_alphaHitTestMinimumThreshold);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mainTexture", _g_get_mainTexture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hasBorder", _g_get_hasBorder);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pixelsPerUnit", _g_get_pixelsPerUnit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "material", _g_get_material);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "minWidth", _g_get_minWidth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "preferredWidth", _g_get_preferredWidth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "flexibleWidth", _g_get_flexibleWidth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "minHeight", _g_get_minHeight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "preferredHeight", _g_get_preferredHeight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "flexibleHeight", _g_get_flexibleHeight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "layoutPriority", _g_get_layoutPriority);
			
			// Eleven of the twenty-one readable properties get setters. mainTexture, hasBorder,
			// pixelsPerUnit, layoutPriority and the six width and height values get none.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sprite", _s_set_sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "overrideSprite", _s_set_overrideSprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "preserveAspect", _s_set_preserveAspect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fillCenter", _s_set_fillCenter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fillMethod", _s_set_fillMethod);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fillAmount", _s_set_fillAmount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fillClockwise", _s_set_fillClockwise);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fillOrigin", _s_set_fillOrigin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "alphaHitTestMinimumThreshold", _s_set_alphaHitTestMinimumThreshold);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "material", _s_set_material);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is what runs when Lua calls the type as a function. The counts 1, 1
		    // and 0 match the one class field, the one static getter and the zero static setters
		    // registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
			
            // Stores the Type object under the name UnderlyingSystemType on the class table. Lua
            // code can then read the exact Image type from the class when a C# API wants a
            // System.Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Image));
            
			
            // defaultETC1GraphicMaterial is static on Image, so it goes into the class getter
            // table. Lua reads it from the type rather than from an instance.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "defaultETC1GraphicMaterial", _g_get_defaultETC1GraphicMaterial);
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Lua cannot construct an Image through this binding. Calling the Image type from Lua
        /// lands here and fails, so Image instances reach Lua only as values pushed from C#.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			// luaL_error raises a Lua error carrying this message, so the script sees an error
			// rather than a nil result. Its int result is returned because a lua_CSFunction must
			// return an int.
			return LuaAPI.luaL_error(L, "UnityEngine.UI.Image does not have a constructor!");
        }
		
		
        
        /// <summary>
        /// MonoPInvokeCallbackAttribute marks the method as a native callback of the lua_CSFunction
        /// delegate type, which ahead-of-time compiled platforms need before native Lua code can
        /// call it. This wrapper shows the shape of the void instance methods: the receiver is at
        /// index 1, there are no further arguments, and nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnBeforeSerialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads stack index 1, where a colon call such as
                // img:OnBeforeSerialize() places the receiver. If the object found there is not an
                // Image, the cast throws, and the catch below turns that into a Lua error.
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        // Any Lua arguments beyond index 1 are never read, because the C# method
                        // takes no parameters.
                        __cs_obj.OnBeforeSerialize(  );
                        
                        
                        
                        // Returning 0 tells Lua the call produced no values, so a script that
                        // assigns the result gets nil.
                        return 0;
                    }
                    
                
                
            }
            catch(System.Exception __cs_except)
            {
                // Concatenating the exception with a string uses its ToString, which includes the
                // type, message and stack trace. The Lua error text therefore shows where in C#
                // the failure happened.
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Same shape as OnBeforeSerialize: receiver at index 1, no arguments, nothing returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAfterDeserialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        __cs_obj.OnAfterDeserialize(  );
                        
                        
                        
                        return 0;
                    }
                    
                
                
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Same void shape. Any resizing happens on the C# object, and Lua observes it only by
        /// reading properties afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetNativeSize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        __cs_obj.SetNativeSize(  );
                        
                        
                        
                        return 0;
                    }
                    
                
                
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Same void shape. The wrapper only forwards the call and translates exceptions, and it
        /// returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateLayoutInputHorizontal(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        __cs_obj.CalculateLayoutInputHorizontal(  );
                        
                        
                        
                        return 0;
                    }
                    
                    
                
                
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Vertical counterpart of the horizontal wrapper above, with the identical stack layout
        /// and return count.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateLayoutInputVertical(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        __cs_obj.CalculateLayoutInputVertical(  );
                        
                        
                        
                        return 0;
                    }
                    
                    
                
                
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Takes two arguments after the receiver: a Vector2 at index 2 and a Camera at index 3.
        /// The C# bool result is pushed as a Lua boolean, so a script can test it directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsRaycastLocationValid(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    // Struct values such as Vector2 are filled by translator.Get through an out
                    // parameter rather than cast from an object. Color and the enums use the same
                    // route below.
                    UnityEngine.Vector2 _sp;translator.Get(L, 2, out _sp);
					// GetObject converts index 3 with Camera as the wanted type. The explicit cast
					// then checks the result, and an object of another type throws
					// InvalidCastException, which reaches Lua as an error.
					UnityEngine.Camera _eventCamera = (UnityEngine.Camera)translator.GetObject(L, 3, typeof(UnityEngine.Camera));
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        bool    __cs_ret = __cs_obj.IsRaycastLocationValid( _sp, _eventCamera );
                        
                        
                        LuaAPI.lua_pushboolean(L, __cs_ret);
                        
                        
						
						
						
                        // Exactly one value was pushed, so 1 is returned and the script receives
                        // that boolean as the call's result.
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        
        
        /// <summary>
        /// Reads the target Color at index 2 and the duration at index 3, starts the DOTween colour
        /// tween on this image, and pushes the Tweener it returns. The script thus holds the tween
        /// object and can use whatever Tweener members are bound for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DOColor(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    UnityEngine.Color _endValue;translator.Get(L, 2, out _endValue);
					// lua_tonumber yields a double that is narrowed to float. Under the standard
					// Lua API, a value that is neither a number nor a numeric string reads as 0,
					// so a missing duration is passed to DOTween as 0. Narrowing can shift a value
					// slightly: 0.1 becomes 0.100000001490116 as a float.
					float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        
                        // Called as a plain static method with __cs_obj as the first argument.
                        // This is the same call that C# extension syntax, image.DOColor(...),
                        // compiles to.
                        DG.Tweening.Tweener    __cs_ret = DG.Tweening.ShortcutExtensions46.DOColor( __cs_obj, _endValue, _duration );
                        
                        
                        // translator.Push hands the Tweener to Lua through the translator, and
                        // returning 1 makes it the only result of the call.
                        translator.Push(L, __cs_ret);
                        
                        
						
						
						
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Both arguments are numbers. For img:DOFade(0, 0.5), index 1 holds img, index 2 holds 0
        /// and index 3 holds 0.5, so DOFade receives 0f and 0.5f.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DOFade(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    // The end value goes through the same double-to-float narrowing as the
                    // duration, and a non-numeric argument also reads as 0.
                    float _endValue = (float)LuaAPI.lua_tonumber(L, 2);
					float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        
                        DG.Tweening.Tweener    __cs_ret = DG.Tweening.ShortcutExtensions46.DOFade( __cs_obj, _endValue, _duration );
                        
                        
                        translator.Push(L, __cs_ret);
                        
                        
						
						
						
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Same number-and-number stack layout as DOFade. The end value feeds DOTween's fill tween
        /// on this image, and the Tweener is pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DOFillAmount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    // As with DOFade, a missing or non-numeric end value reaches DOTween as 0.
                    float _endValue = (float)LuaAPI.lua_tonumber(L, 2);
					float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        
                        DG.Tweening.Tweener    __cs_ret = DG.Tweening.ShortcutExtensions46.DOFillAmount( __cs_obj, _endValue, _duration );
                        
                        
                        translator.Push(L, __cs_ret);
                        
                        
						
						
						
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Takes a Gradient instead of a Color and returns a DOTween Sequence rather than a
        /// Tweener. The object Lua receives is therefore a different type, with whatever members
        /// are bound for Sequence.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DOGradientColor(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    // Gradient is a class, so unlike Color it comes through GetObject and a cast
                    // instead of an out parameter. An object of another type fails the cast and
                    // becomes a Lua error.
                    UnityEngine.Gradient _gradient = (UnityEngine.Gradient)translator.GetObject(L, 2, typeof(UnityEngine.Gradient));
					float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        
                        // The returned Sequence is pushed the same way as a Tweener, through
                        // translator.Push, and it is the single result.
                        DG.Tweening.Sequence    __cs_ret = DG.Tweening.ShortcutExtensions46.DOGradientColor( __cs_obj, _gradient, _duration );
                        
                        
                        translator.Push(L, __cs_ret);
                        
                        
						
						
						
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
        /// <summary>
        /// Same stack layout as DOColor, with the Color at index 2 and the duration at index 3, and
        /// it also returns a Tweener. Only the DOTween method called differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DOBlendableColor(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                
            
            
                
                {
                    UnityEngine.Color _endValue;translator.Get(L, 2, out _endValue);
					float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
					
					
                    
                    
					
                    
                    {
                        
                        
                        
                        DG.Tweening.Tweener    __cs_ret = DG.Tweening.ShortcutExtensions46.DOBlendableColor( __cs_obj, _endValue, _duration );
                        
                        
                        translator.Push(L, __cs_ret);
                        
                        
						
						
						
                        return 1;
                    }
                    
                    
                }
                
            
            
            }
            catch(System.Exception __cs_except)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
        }
        
            
        
        /// <summary>
        /// Shows the shape of the instance getters: read the receiver from index 1, push the
        /// property value, and return 1 after the try. The return inside catch is the only path
        /// that skips that final return.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sprite(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                // Object-typed values such as Sprite go through translator.Push, which does the C#
                // to Lua conversion. Booleans, numbers and integers further down use the direct
                // lua_push calls instead.
                translator.Push(L, __cs_obj.sprite);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_overrideSprite(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cs_obj.overrideSprite);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the Image.Type enum value of the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_type(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                // This enum has its own generated push method on the translator,
                // PushUnityEngineUIImageType, rather than the generic Push used for objects.
                translator.PushUnityEngineUIImageType(L, __cs_obj.type);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// C# bool maps straight to a Lua boolean through lua_pushboolean. No translator conversion
        /// is involved beyond finding the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_preserveAspect(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cs_obj.preserveAspect);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fillCenter(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cs_obj.fillCenter);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// The FillMethod enum is pushed through its own generated translator method. The matching
        /// setter reads it back with translator.Get, so both directions go through the translator's
        /// enum handling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fillMethod(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineUIImageFillMethod(L, __cs_obj.fillMethod);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// fillAmount is a float, and lua_pushnumber widens it to a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fillAmount(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                // Widening keeps the float's exact value, so a fillAmount of 0.1f reads in Lua as
                // 0.100000001490116 rather than 0.1.
                LuaAPI.lua_pushnumber(L, __cs_obj.fillAmount);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fillClockwise(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cs_obj.fillClockwise);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// fillOrigin is an int, pushed with xlua_pushinteger so Lua receives an integer rather
        /// than a floating-point number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fillOrigin(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cs_obj.fillOrigin);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_alphaHitTestMinimumThreshold(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.alphaHitTestMinimumThreshold);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter: no receiver is read from the stack. Image.defaultETC1GraphicMaterial is
        /// read directly, so this works when read from the type with no instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_defaultETC1GraphicMaterial(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, UnityEngine.UI.Image.defaultETC1GraphicMaterial);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua: mainTexture has a getter here but no setter in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mainTexture(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cs_obj.mainTexture);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hasBorder(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cs_obj.hasBorder);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_pixelsPerUnit(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.pixelsPerUnit);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// The paired setter, _s_set_material, writes the same property, so Lua can both read and
        /// assign material.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_material(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cs_obj.material);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// minWidth, preferredWidth, flexibleWidth, minHeight, preferredHeight and flexibleHeight
        /// each push a float as a Lua number, and none of them has a setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_minWidth(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.minWidth);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_preferredWidth(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.preferredWidth);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_flexibleWidth(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.flexibleWidth);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_minHeight(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.minHeight);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_preferredHeight(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.preferredHeight);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_flexibleHeight(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cs_obj.flexibleHeight);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        /// <summary>
        /// layoutPriority is an int, pushed with xlua_pushinteger like fillOrigin.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_layoutPriority(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cs_obj.layoutPriority);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Shows the shape of the setters: the receiver is at index 1 and the assigned value at
        /// index 2, as in img.sprite = s. They return 0 because an assignment gives nothing back to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // GetObject converts index 2 with Sprite as the wanted type. An object of another
			    // type throws in the cast and reaches the script as a Lua error, leaving the
			    // property unchanged.
			    __cs_obj.sprite = (UnityEngine.Sprite)translator.GetObject(L, 2, typeof(UnityEngine.Sprite));
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_overrideSprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    __cs_obj.overrideSprite = (UnityEngine.Sprite)translator.GetObject(L, 2, typeof(UnityEngine.Sprite));
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the Image.Type enum value taken from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
				// The value is read into a local first because C# cannot pass a property as an out
				// argument to translator.Get.
				UnityEngine.UI.Image.Type __cs_type_2;translator.Get(L, 2, out __cs_type_2);
			    __cs_obj.type = __cs_type_2;
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Bool setter: the assigned value is converted with lua_toboolean, not checked as a
        /// boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_preserveAspect(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // lua_toboolean follows Lua truthiness, where only nil and false give false. So
			    // img.preserveAspect = 0 sets true, and assigning nil sets false.
			    __cs_obj.preserveAspect = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fillCenter(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // Same truthiness rule as preserveAspect: any value other than nil or false sets
			    // fillCenter to true.
			    __cs_obj.fillCenter = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fillMethod(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
                // Like the type setter, this reads the FillMethod enum into a local through an out
                // parameter before assigning the property.
                UnityEngine.UI.Image.FillMethod _fillMethod;translator.Get(L, 2, out _fillMethod);
                 __cs_obj.fillMethod = _fillMethod;
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Float setter: the Lua number at index 2 is narrowed from double to float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fillAmount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // img.fillAmount = 0.25 stores exactly 0.25 because that value fits a float. A
			    // non-numeric value reads as 0 under the standard Lua API.
			    __cs_obj.fillAmount = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fillClockwise(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // Truthiness again: only nil and false leave fillClockwise false.
			    __cs_obj.fillClockwise = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Int setter: index 2 is read with xlua_tointeger and assigned to fillOrigin.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fillOrigin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    __cs_obj.fillOrigin = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Float setter for alphaHitTestMinimumThreshold, with the same double-to-float narrowing
        /// and non-numeric-as-0 rule as fillAmount.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_alphaHitTestMinimumThreshold(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    __cs_obj.alphaHitTestMinimumThreshold = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
        /// <summary>
        /// Material setter: index 2 is converted with Material as the wanted type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_material(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UI.Image __cs_obj = (UnityEngine.UI.Image)translator.FastGetCSObj(L, 1);
			    // The cast to Material follows the same failure path as the sprite setter: an
			    // object of another type throws and becomes a Lua error before anything is
			    // assigned.
			    __cs_obj.material = (UnityEngine.Material)translator.GetObject(L, 2, typeof(UnityEngine.Material));
            } catch(System.Exception __cs_except) {
                return LuaAPI.luaL_error(L, "c# exception:" + __cs_except);
            }
            return 0;
        }
        
		
		
	}
}
