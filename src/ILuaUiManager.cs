/// <summary>The Lua UI manager, reached through ILuaUiManagerBridge.</summary>
public interface ILuaUiManager
{
    void ShowSnapshot();
    void GameGuiCloseAll();
    void Dispose();
    void ShowMessage(string title, string content);
}
