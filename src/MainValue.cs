/// <summary>
/// The game's main Lua, set by App once its script is loaded.
/// </summary>
public static class MainValue
{
    public static LuaMainValue mxLuaMain;
}
