/*
 * Sets up the hotfix Lua environment: it exposes HotfixMethod as the "hotfix" global, loads the
 * Hotfix.LuaHotfixMain module, and keeps that module's hotfixManager to tick.
 */
using XLua;

public class LuaHotfix : LuaMainBase {
    ILuaHotfixManager hotfixManager;

    public void InitLuaEnv() {
        InitCodePath();

        luaenv.Global.Set("hotfix",new HotfixMethod());

        //preload
        luaenv.DoString("require('Hotfix.LuaHotfixMain');");
        hotfixManager = luaenv.Global.Get<ILuaHotfixManager>("hotfixManager");
    }

    public new void Dispose() {
        base.Dispose();
    }

    internal void Update() {
        if (hotfixManager != null) {
            hotfixManager.Update();
        }
    }
}
