/*
 * Starts the game from the first Main component; any later instance destroys itself. When simulate
 * mode and HotfixMethod.Enable both hold, it loads the packaged and the persisted version files
 * asynchronously and compares them. If the persisted hotfix version is invalid or older than the
 * package, it wipes the persisted hotfix folder and records this in clearOldHotfix. It then
 * extracts the listed bundles from streaming assets into the hotfix assets folder. After that, or
 * straight away when the check is skipped, it creates a HotFixMain object and destroys itself.
 * LoadApp later creates the App and turns clearOldHotfix into a runHotfix parameter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// 热更入口。用于检查更新。不可热更的入口。支持流加载
/// </summary>
public class Main : MonoBehaviour
{
    private const string VersionFileName = "version.txt";
    private const string HotfixPath = "hotfix";

    /// <summary>
    /// Static, so the result of the version check stays available to LoadApp after this Main object
    /// has been destroyed.
    /// </summary>
    static bool clearOldHotfix;


    //代码启动示例
    void Start()
    {
        Game.Type.ConstValue.Init();

        // bFirst is static and stays false for the rest of the process, so any Main created later
        // only destroys its own GameObject.
        if (bFirst)
        {
            bFirst = false;
            if (Game.Type.ConstValue.IsSimulateMode && HotfixMethod.Enable)
            {
                CheckPackageVersion(CheckVersionResult);
            }
            else
            {
                LoadHotfix();
            }
        }
        else
        {
            GameObject.Destroy(gameObject);
        }
    }

    void CheckPackageVersion(Action act)
    {
        string packVersionPath = string.Format("{0}/{1}", UnityHelper.streamingAssetsPath, VersionFileName);
        string hotfixVersionPath = string.Format("{0}/{1}/{2}", UnityHelper.persistentDataPath, HotfixPath, VersionFileName);

        string packVersion = null;
        string hotfixVersion = null;
        // Both loads run at once and either may finish first; each callback calls CompareVersion,
        // which waits until both texts are non-null, so the comparison proceeds on the later of
        // the two.
        UnityHelper.LoadFileAsync(packVersionPath, delegate (string obj)
        {
            packVersion = obj;
            CompareVersion(packVersion, hotfixVersion, act);
        });

        UnityHelper.LoadFileAsync(hotfixVersionPath, delegate (string obj)
        {
            hotfixVersion = obj;
            CompareVersion(packVersion, hotfixVersion, act);
        });
    }

    void SplitVersion(string version, out int minorVersion, out int majorVersion)
    {
        try
        {
            // Reads the first two digit runs separated by spaces or tabs, first as minor and
            // second as major; for example "3 12" gives minor 3 and major 12.
            Regex regex = new Regex(@"(\d+)[ \t]+(\d+)", RegexOptions.Multiline | RegexOptions.Singleline);
            Match mch = regex.Match(version);
            if (int.TryParse(mch.Groups[1].Value, out minorVersion) && int.TryParse(mch.Groups[2].Value, out majorVersion))
            {

            }
            else
            {
                // Reached when there is no match, because the groups are then empty and TryParse
                // fails; both parts are reset to 0 even if only the second failed.
                minorVersion = 0;
                majorVersion = 0;
            }

        }
        catch (ArgumentException)
        {
            // A null version makes Regex.Match throw ArgumentNullException, which is an
            // ArgumentException, so the result is also 0 and 0.
            minorVersion = 0; majorVersion = 0;
        }
    }
    void CompareVersion(String packVersion, String hotfixVersion, Action act)
    {
        if (packVersion == null || hotfixVersion == null)
        {
            return;
        }

        //热更版本检查
        if (string.Empty == packVersion || string.Empty == hotfixVersion)
        {
            act();
            return;
        }

        int packMinorVersion, packMajorVersion, hotfixMinorVersion, hotfixMajorVersion;
        SplitVersion(packVersion, out packMinorVersion, out packMajorVersion);
        SplitVersion(hotfixVersion, out hotfixMinorVersion, out hotfixMajorVersion);


        // A zero part means the persisted version could not be parsed, so the hotfix folder is
        // deleted and recreated empty.
        if (0 == hotfixMinorVersion || 0 == hotfixMajorVersion)
        {
            string hotfixPath = UnityHelper.CombinePath(UnityHelper.persistentDataPath, HotfixPath);
            UnityHelper.DeleteDirectory(hotfixPath);
            UnityHelper.CreateDirectory(hotfixPath);

            clearOldHotfix = true;
        }

        //包内小版本将最新过则清除
        if (packMinorVersion > 0 && packMajorVersion > 0 && hotfixMinorVersion > 0 && hotfixMajorVersion > 0)
        {
            // Example: package "5 2" against hotfix "9 1" wipes because major 2 is greater than 1;
            // against "4 2" it wipes because the majors match and minor 5 is greater than 4; equal
            // versions keep the folder.
            if (packMajorVersion > hotfixMajorVersion || (packMajorVersion == hotfixMajorVersion && packMinorVersion > hotfixMinorVersion))
            {
                string hotfixPath = UnityHelper.CombinePath(UnityHelper.persistentDataPath, HotfixPath);
                UnityHelper.DeleteDirectory(hotfixPath);
                UnityHelper.CreateDirectory(hotfixPath);

                clearOldHotfix = true;
            }
        }

        act();
    }

    static void UnzipAssetBundle(List<string> fileList, Action act)
    {
        if (fileList.Count == 0)
        {
            act();
            return;
        }
        // Takes entries from the end and shortens the caller's list, so the entries are handled in
        // reverse order and the list is empty when act runs.
        int index = fileList.Count - 1;
        string zipEntryName = fileList[index];
        fileList.RemoveAt(index);



        var unzipFilePath = UnityHelper.CombinePath(UnityHelper.persistentDataPath,HotfixPath,"assets",zipEntryName);
        // A bundle already extracted is skipped; after a folder wipe none exist, so all of them
        // are extracted again.
        if (UnityHelper.FileExist(unzipFilePath))
        {
            UnzipAssetBundle(fileList, act);
        }
        else
        {
            var zipFilePath = UnityHelper.CombinePath(UnityHelper.streamingAssetsPath, zipEntryName);
            // The target directory is prepared before the asynchronous load, and the next entry
            // starts only inside its callback, so extractions run one at a time.
            UnityHelper.MakeDir(unzipFilePath);
            UnityHelper.LoadBinaryFileAsync(zipFilePath, delegate (byte[] content)
            {
                Debug.LogFormat("zipFilePath = {0} , Size = {1}", zipFilePath, content.Length);
                ZipHelper.DecompressionData(content, unzipFilePath);
                UnzipAssetBundle(fileList, act);
            });
        }
    }

    //版本控制
    void CheckVersionResult( )
    {
        var fileList = new List<string>();

        // Since entries are taken from the end, ui/login.unity3d is extracted before
        // luacode.unity3d.
        fileList.Add("luacode.unity3d");
        fileList.Add("ui/login.unity3d");
        UnzipAssetBundle(fileList, LoadHotfix);
    }
    //代码启动示例
    void LoadHotfix()
    {
        Debug.Log("LoadHotfix");

        GameObject hotfix = new GameObject();
        hotfix.name = "Hotfix";
        hotfix.AddComponent<HotFixMain>();
        //销毁启动游戏
        GameObject.Destroy(gameObject);
    }


    public static void LoadApp(Dictionary<string, object> hotfixParam)
    {
        Debug.Log("Create App");

        GameObject appObject = new GameObject();
        appObject.name = "App";
        App app = appObject.AddComponent<App>();

        // The parameter dictionary is created only when it is needed to carry runHotfix; otherwise
        // hotfixParam is passed on as it is, possibly null.
        if (clearOldHotfix)
        {
            if (hotfixParam == null)
            {
                hotfixParam = new Dictionary<string, object>();
            }
            hotfixParam["runHotfix"] = true;
        }
        app.luaParam = hotfixParam;

        // The FPS counter is attached but disabled, so it shows nothing until something enables
        // it.
        var fpsCounter = appObject.AddComponent<FPSCounter>();
        if (null != fpsCounter)
        {
            fpsCounter.enabled = false;
        }
    }
    static bool bFirst = true;
}
