using System.IO;
using UnityEngine;
using XLua;

/// <summary>
/// Owns a Lua environment whose require finds "a.b" as "a/b.lua": in the update folder first, then
/// in the unpacked code bundle.
/// </summary>
public class LuaMainBase
{
    /// <summary>
    /// Touches the generated register so that its initer is added before the first LuaEnv is made.
    /// </summary>
    static LuaMainBase()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XLua.CSObjectWrap.XLua_Gen_Initer_Register__).TypeHandle);
    }

    protected LuaEnv luaenv = new LuaEnv();
    AssetBundle codeBundle;

    protected void InitCodePath()
    {
        luaenv.AddLoader(LoadCode);
    }

    byte[] LoadCode(ref string filepath)
    {
        string relative = filepath.Replace('.', '/') + ".lua";
        string hotfixFile = UnityHelper.CombinePath(UnityHelper.persistentDataPath, "hotfix", relative);
        if (File.Exists(hotfixFile))
        {
            filepath = hotfixFile;
            return File.ReadAllBytes(hotfixFile);
        }
        if (codeBundle == null)
        {
            codeBundle = AssetBundle.LoadFromFile(UnityHelper.CombinePath(UnityHelper.persistentDataPath, "hotfix", "assets", "luacode.unity3d"));
        }
        TextAsset code = codeBundle == null ? null : codeBundle.LoadAsset<TextAsset>(relative);
        if (code == null)
        {
            return null;
        }
        filepath = relative;
        return code.bytes;
    }

    public void Dispose()
    {
        if (codeBundle != null)
        {
            codeBundle.Unload(false);
        }
        luaenv.Dispose();
    }
}
