/*
 * Implements ILuaUiManager by forwarding each of its four methods to the function of the same name
 * in the Lua table held by luaReference. Every method follows the same sequence: push the error
 * handler, fetch the table and its member, check that the member is a function, rearrange the
 * stack so the table is passed as self, call it with pcall, and restore the stack. A missing
 * function or a failing Lua call is raised as a C# exception through ThrowExceptionFromError.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class ILuaUiManagerBridge : XLua.LuaBase, ILuaUiManager
    {
        public ILuaUiManagerBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        
        public static XLua.LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new ILuaUiManagerBridge(reference, luaenv);
        }
        
        
        public void ShowSnapshot()
        {
            IntPtr L = luaEnv.L;
            // errFunc is the handler's stack index, so errFunc - 1 is the stack height before the
            // call. Starting from an empty stack, errFunc is 1, the table goes to 2 and the
            // looked-up value to 3; after the swap, the function sits at 2 and self at 3.
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "ShowSnapshot");
            // xlua_pgettable replaces the key on top with table[key] under protection. A nonzero
            // result means the lookup itself raised an error, which is left on the stack.
            if (LuaAPI.xlua_pgettable(L, -2) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                // A value that is not a function, including nil for a missing key, ends in an
                // exception carrying this message.
                LuaAPI.xlua_pushasciistring(L, "no such function ShowSnapshot");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            if (LuaAPI.lua_pcall(L, 1, 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Cuts the stack back to its height before the call, which drops the handler and any
            // leftover values.
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public void GameGuiCloseAll()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "GameGuiCloseAll");
            if (LuaAPI.xlua_pgettable(L, -2) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function GameGuiCloseAll");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            if (LuaAPI.lua_pcall(L, 1, 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public void Dispose()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "Dispose");
            if (LuaAPI.xlua_pgettable(L, -2) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function Dispose");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            if (LuaAPI.lua_pcall(L, 1, 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public void ShowMessage(string title, string content)
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "ShowMessage");
            if (LuaAPI.xlua_pgettable(L, -2) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function ShowMessage");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            // title and content follow self, which is why pcall is told to expect three arguments
            // instead of one.
            LuaAPI.lua_pushstring(L, title);
            LuaAPI.lua_pushstring(L, content);
            if (LuaAPI.lua_pcall(L, 3, 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        
    }

}
