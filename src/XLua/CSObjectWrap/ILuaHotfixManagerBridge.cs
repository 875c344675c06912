/*
 * Implements ILuaHotfixManager on top of a Lua table. Update fetches the table's Update function,
 * calls it with the table as self, and raises any lookup or Lua error as a C# exception; __Create
 * builds the bridge from a registry reference and a LuaEnv.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class ILuaHotfixManagerBridge : XLua.LuaBase, ILuaHotfixManager
    {
        public ILuaHotfixManagerBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        
        public static XLua.LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new ILuaHotfixManagerBridge(reference, luaenv);
        }
        
        
        public void Update()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "Update");
            if (LuaAPI.xlua_pgettable(L, -2) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function Update");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The table is copied above the function and the original below it is removed. This
            // leaves the function followed by self, the one argument passed to pcall.
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            if (LuaAPI.lua_pcall(L, 1, 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        
    }

}
