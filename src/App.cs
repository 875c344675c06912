using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's object after the update step: starts the main Lua with the step's parameters
/// (luaParam), sets MainValue.mxLuaMain from it and drives it from the engine's messages.
/// </summary>
public class App : MonoBehaviour
{
    public Dictionary<string, object> luaParam;

    private LuaMain luaMain;
    private float secondTimer;

    /// <summary>The main Lua environment: loads Main.LuaMain with luaParam set.</summary>
    private class LuaMain : LuaMainBase
    {
        public LuaMainValue Start(Dictionary<string, object> param)
        {
            InitCodePath();
            luaenv.Global.Set("luaParam", param);
            luaenv.DoString("require('Main.LuaMain')");
            return luaenv.Global.Get<LuaMainValue>("luaMain");
        }
    }

    void Start()
    {
        luaMain = new LuaMain();
        MainValue.mxLuaMain = luaMain.Start(luaParam);
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            MainValue.mxLuaMain.OnKeyBack();
        }
        MainValue.mxLuaMain.Update(Time.deltaTime);

        secondTimer += Time.deltaTime;
        if (secondTimer >= 1f)
        {
            secondTimer -= 1f;
            MainValue.mxLuaMain.UpdatePreSecond();
        }
    }

    void LateUpdate()
    {
        MainValue.mxLuaMain.LateUpdate();
    }

    void OnApplicationPause(bool pauseStatus)
    {
        MainValue.mxLuaMain.OnApplicationPause(pauseStatus);
    }

    void OnApplicationQuit()
    {
        MainValue.mxLuaMain.OnApplicationQuit();
    }

    void OnDisable()
    {
        if (MainValue.mxLuaMain != null)
        {
            MainValue.mxLuaMain.OnDisable();
        }
    }

    void OnDestroy()
    {
        if (luaMain != null)
        {
            MainValue.mxLuaMain = null;
            luaMain.Dispose();
        }
    }

    public ILuaUiManager GetUIManager()
    {
        return MainValue.mxLuaMain.GetUIManager();
    }
}
