/*
 * Forwards calls from C# to methods on one Lua table and returns their results, so game code can
 * drive Lua logic through the LuaMainValue interface. Each method follows the same sequence on the
 * shared Lua stack. It loads the error handler, fetches the table through the stored reference,
 * and looks up the field named after the method. It then checks that the field is a function and
 * moves the table above it as the self argument. It pushes the C# arguments, makes a protected
 * call, reads any single result, and truncates the stack back to where it started. Any lookup or
 * runtime error in Lua becomes a C# exception through the environment, so callers see failures as
 * exceptions, not as return codes.
 */
using System;
using XLua;
using System.Linq.Expressions;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wraps a Lua table held by registry reference; luaReference and luaEnv come from LuaBase, and
    /// every method below uses them. Calls are not reentrant-safe across threads, since all of them
    /// share the single state luaEnv.L.
    /// </summary>
    public class LuaMainValueBridge : LuaBase, LuaMainValue
    {
        /// <summary>
        /// Hands the reference and environment to LuaBase, which stores them as luaReference and
        /// luaEnv for the call methods to use.
        /// </summary>
        public LuaMainValueBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        
        /// <summary>
        /// Static factory with a (reference, env) to LuaBase signature. It builds a bridge around
        /// an existing Lua reference without the caller naming this concrete type.
        /// </summary>
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new LuaMainValueBridge(reference, luaenv);
        }
    
        /// <summary>
        /// Calls the table's GetUIManager with only self and converts its one result through the
        /// translator, because an interface value cannot be read with a primitive stack accessor
        /// the way the bool-returning methods read theirs.
        /// </summary>
        public ILuaUiManager GetUIManager()
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            // errFunc is the stack index of the pushed error handler. Every later index is
            // relative to it: the called function sits at errFunc + 1, and errFunc - 1 is the
            // stack height before this call, which both the error path and the final settop
            // restore.
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            // Pushes the target table. With errFunc = 5, the stack is now 5: handler, 6: table.
            LuaAPI.lua_getref(L, luaReference);
            // Pushes the lookup key, giving 5: handler, 6: table, 7: "GetUIManager".
            LuaAPI.xlua_pushasciistring(L, "GetUIManager");
            // Indexes the table at -2 with the key on top and replaces the key with the field
            // value, leaving 6: table, 7: field. A non-zero return means the lookup itself raised
            // an error, for example through a metamethod.
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Rejects anything that is not a function, including a nil field. A table or userdata
            // with a __call metamethod is rejected here even though Lua could call it.
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                // Pushes a message describing the missing function so the exception thrown next
                // carries it.
                LuaAPI.xlua_pushasciistring(L, "no such function GetUIManager");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Copies the table on top, giving 6: table, 7: function, 8: table. This copy must come
            // before the remove below, or the table would be lost instead of moved.
            LuaAPI.lua_pushvalue(L, -2);
            // Removes the original table, giving 6: function, 7: table. This is a colon-style
            // call, with the table passed as self.
            LuaAPI.lua_remove(L, -3);
			
			
            // Calls with 1 argument (self) and asks for exactly 1 result, so a Lua function that
            // returns nothing still leaves one nil at errFunc + 1, and extra returns are dropped.
            // On failure the handler at errFunc processes the error first.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
            // The single result occupies the slot where the function was, errFunc + 1, which is
            // why that index is read here.
            ILuaUiManager __gen_ret = (ILuaUiManager)translator.GetObject(L, errFunc + 1, typeof(ILuaUiManager));
			
            // Drops the result and the error handler together, restoring the stack height seen on
            // entry. Skipping this would leak two slots per call.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the table's UpdatePreSecond with self only and discards any results, since the 0
        /// in pcall below keeps none on the stack.
        /// </summary>
        public void UpdatePreSecond()
        {
            RealStatePtr L = luaEnv.L;
			
            // The lookup, function check and self rearrangement below match GetUIManager's steps,
            // so the function lands at errFunc + 1 and self at errFunc + 2.
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "UpdatePreSecond");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function UpdatePreSecond");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            // The argument count 1 covers only self, and the result count 0 means nothing needs
            // reading before the stack is reset.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's Reset with self only. Results are discarded and Lua errors surface as
        /// C# exceptions.
        /// </summary>
        public void Reset()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "Reset");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function Reset");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnNetDisonnected with self and the flag. The Lua-side field name must
        /// match this spelling exactly, or the call throws "no such function".
        /// </summary>
        public void OnNetDisonnected(bool canReConnect)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnNetDisonnected");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnNetDisonnected");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            // The flag is pushed after self, so Lua receives it as the first parameter after self.
            LuaAPI.lua_pushboolean(L, canReConnect);
			
			
            // The count 2 is self plus the pushed boolean. Each extra pushed argument in these
            // methods raises this number by one.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's Update with self and the frame delta. The float is widened to a Lua
        /// number on push.
        /// </summary>
        public void Update(float deltaTime)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "Update");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function Update");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            LuaAPI.lua_pushnumber(L, deltaTime);
			
			
            // Two arguments: self and deltaTime. No results are kept.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's LateUpdate with self only and discards results.
        /// </summary>
        public void LateUpdate()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "LateUpdate");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function LateUpdate");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnDisable with self only and discards results.
        /// </summary>
        public void OnDisable()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnDisable");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnDisable");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's GetFtueState and returns its result as a C# bool.
        /// </summary>
        public bool GetFtueState()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "GetFtueState");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function GetFtueState");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            // Exactly one result is requested, so a Lua function with no return yields nil here,
            // which reads as false below.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
            // Uses Lua truthiness: only nil and false map to false. Any other value, including 0
            // or an empty string, maps to true.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
			
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the table's IsTouchGUI and returns its Lua truthiness as a bool. A missing return
        /// value reads as false for the same reason as in GetFtueState.
        /// </summary>
        public bool IsTouchGUI()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "IsTouchGUI");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function IsTouchGUI");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
			
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the table's OnKeyBack with self only and discards results.
        /// </summary>
        public void OnKeyBack()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnKeyBack");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnKeyBack");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnApplicationPause with self and the hasFocus flag as its single
        /// boolean argument.
        /// </summary>
        public void OnApplicationPause(bool hasFocus)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnApplicationPause");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnApplicationPause");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            LuaAPI.lua_pushboolean(L, hasFocus);
			
			
            // Two arguments, self and hasFocus. No results are kept.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnApplicationQuit with self only and discards results.
        /// </summary>
        public void OnApplicationQuit()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnApplicationQuit");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnApplicationQuit");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's UnInit with self only. It does not release luaReference, so the bridge
        /// can still be called afterwards if the Lua side permits it.
        /// </summary>
        public void UnInit()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "UnInit");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function UnInit");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnReceivedMessage with self, the message bytes and a 64-bit time
        /// value.
        /// </summary>
        public void OnReceivedMessage(byte[] buff, long threadSwitchTime)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnReceivedMessage");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnReceivedMessage");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                // Pushes the byte array as a Lua string, so Lua receives the payload
			                // as a single string value.
			                LuaAPI.lua_pushstring(L, buff);
            // Pushed as a 64-bit integer, not through lua_pushnumber, so large tick or millisecond
            // values keep full precision instead of being rounded to a double.
            LuaAPI.lua_pushint64(L, threadSwitchTime);

			
			
            // Three arguments: self, the byte string and the int64 value, in that order.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnLoadSceneProgress with the scene name and progress, and returns the
        /// Lua result as a bool.
        /// </summary>
        public bool OnLoadSceneProgress(string sceneName, float progress)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnLoadSceneProgress");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnLoadSceneProgress");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                // The scene name becomes the first argument after self, and the
			                // progress number follows it.
			                LuaAPI.lua_pushstring(L, sceneName);
            LuaAPI.lua_pushnumber(L, progress);

			
			
            // Three arguments go in (self, name, progress) and one result comes back. A missing or
            // nil return is read as false.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
			
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the table's OnCameraPosition, passing the Transform through the translator, since
        /// a Unity object has no primitive Lua representation.
        /// </summary>
        public void OnCameraPosition(UnityEngine.Transform camera)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnCameraPosition");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnCameraPosition");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                // translator.Push chooses how the Transform is represented in Lua, so
			                // the Lua side receives whatever object form the translator produces,
			                // not a copy of the position.
			                translator.Push(L, camera);
			            
			
            // Two arguments, self and the Transform. No results are kept.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnFingerDown with self and one Vector3 position.
        /// </summary>
        public void OnFingerDown(UnityEngine.Vector3 fingerPos)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnFingerDown");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnFingerDown");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                // Uses the translator's dedicated Vector3 push, not the generic Push
			                // used for the Transform.
			                translator.PushUnityEngineVector3(L, fingerPos);
			            
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnFingerUp with self only and discards results.
        /// </summary>
        public void OnFingerUp()
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnFingerUp");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnFingerUp");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnDragStart with self and the starting finger position as a Vector3.
        /// </summary>
        public void OnDragStart(UnityEngine.Vector3 fingerPos)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnDragStart");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnDragStart");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                translator.PushUnityEngineVector3(L, fingerPos);
			            
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnDragUpdate with self and three Vector3 values: start position,
        /// current position and correction offset.
        /// </summary>
        public void OnDragUpdate(UnityEngine.Vector3 dragPosStart, UnityEngine.Vector3 dragPosCurrent, UnityEngine.Vector3 correctionOffset)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnDragUpdate");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnDragUpdate");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                // The push order fixes the Lua parameter order after self:
			                // dragPosStart, then dragPosCurrent, then correctionOffset. Reordering
			                // these lines would silently swap the meaning of the parameters on the
			                // Lua side.
			                translator.PushUnityEngineVector3(L, dragPosStart);
                translator.PushUnityEngineVector3(L, dragPosCurrent);
                translator.PushUnityEngineVector3(L, correctionOffset);
			            
			
            // Four arguments: self plus the three vectors. No results are kept.
            int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnDragStop with self, the stop position and the final momentum vector.
        /// </summary>
        public void OnDragStop(UnityEngine.Vector3 dragStopPos, UnityEngine.Vector3 dragFinalMomentum)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnDragStop");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnDragStop");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                translator.PushUnityEngineVector3(L, dragStopPos);
                translator.PushUnityEngineVector3(L, dragFinalMomentum);
			            
			
            // Three arguments: self, dragStopPos, dragFinalMomentum.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's OnCameraVelocity with self and one Vector3 velocity.
        /// </summary>
        public void OnCameraVelocity(UnityEngine.Vector3 velocity)
        {
            RealStatePtr L = luaEnv.L;
			var translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "OnCameraVelocity");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function OnCameraVelocity");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			                translator.PushUnityEngineVector3(L, velocity);
			            
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the table's KeyDown with self and one string argument. Results are discarded.
        /// </summary>
        public void KeyDown(string v)
        {
            RealStatePtr L = luaEnv.L;
			
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "KeyDown");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function KeyDown");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
			            // Pushes the string as the only argument after self, giving a total of 2
			            // in the pcall below.
			            LuaAPI.lua_pushstring(L, v);

			
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			
			
			
            // Restores the stack to its height on entry. Every method in this class ends with the
            // same reset, so back-to-back calls leave no residue.
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
	}
}
