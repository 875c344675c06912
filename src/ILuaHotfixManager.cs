/// <summary>The update step's Lua manager, reached through ILuaHotfixManagerBridge.</summary>
public interface ILuaHotfixManager
{
    void Update();
}
