/*
 * Lists types for xLua: UnityEngine.Debug can be called from Lua, and Action and Action<string>
 * can wrap Lua functions.
 */
using System;
using System.Collections.Generic;
using XLua;

public static class XLuaUseHotFixExportType {
    [LuaCallCSharp(GenFlag.No)]
    public static List<Type> luaCallDoTweenList = new List<Type>() {
        typeof(UnityEngine.Debug),
    };

    [CSharpCallLua]
    public static List<Type> CSharpCallLua = new List<Type>() {
        typeof(Action),
        typeof(Action<string>),
    };
}
