/*
 * Runs the hotfix stage: a MonoBehaviour owns a Lua environment that runs the hotfix script, ticks
 * it every frame, then tears itself down and passes the result to Main.LoadApp. HotfixMethod is
 * the object Lua calls for file, download and completion work; its coroutines run on the static
 * Instance, so Start must run before Lua uses them. Download progress reaches Lua through
 * delegates that Update invokes once per frame. Complete and both error methods end in
 * HotfixComplete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class HotFixMain : MonoBehaviour {
    LuaHotfix lua = new LuaHotfix();

    /// <summary>
    /// Set in Start. HotfixMethod reaches the running component through this property, and it stays
    /// null until Start has run.
    /// </summary>
    public static HotFixMain Instance { get; private set; }

    void Start () {
        Instance = this;

        this.lua.InitLuaEnv();
    }

    /// <summary>
    /// Each DownloadAndSaveAsync call that has a progress callback adds one reporter here while its
    /// request is running.
    /// </summary>
    internal Action ReportDownloadProgress { get; set; }

    /// <summary>
    /// The Lua manager is ticked first, then every registered download reporter.
    /// </summary>
    internal void Update() {
        this.lua.Update();
        if (ReportDownloadProgress != null) {
            ReportDownloadProgress();
        }
    }

    internal void HotfixComplete(Dictionary<string, object> value) {
        StartCoroutine(this.internalHotfixComplete(value));
    }

    /// <summary>
    /// The first yield defers teardown by one frame, so the Lua call that led here returns before
    /// its environment is disposed.
    /// </summary>
    IEnumerator internalHotfixComplete(Dictionary<string, object> hotfixParam) {
        yield return null;

        try {
            // The field is cleared before the object is destroyed and the environment disposed.
            // Exceptions are only logged, so LoadApp still runs.
            var lua = this.lua;
            this.lua = null;
            Destroy(gameObject);
            lua.Dispose();
        }
        catch (Exception e) {
            Debug.LogException(e);
        }

        // hotfixParam is null when the hotfix ends through one of the version error methods.
        Main.LoadApp(hotfixParam);
    }
}

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class HotfixMethod {
    public void LoadFileAsync(string name, Action<string> act) {
        HotFixMain.Instance.StartCoroutine(InternalLoadFileAsync(name, act));
    }

    public void DownloadFileAsync(string url, Action<string> act) {
        HotFixMain.Instance.StartCoroutine(InternalDownloadFileAsync(url, act));
    }

    public void DownloadAndSaveAsync(string url, string path, Action<string> act, Action<string,int> progress) {
        HotFixMain.Instance.StartCoroutine(InternalDownloadAndSaveAsync(url, path, act, progress));
    }

    public void WriteTextToFile(string path, string content) {
        UnityHelper.WriteStringToFile(path, content);
    }

    public void MoveDir(string srcPath, string destPath) {
        UnityHelper.MoveDir(srcPath, destPath);
    }

    /// <summary>
    /// Both error methods ignore url and finish the hotfix with null parameters.
    /// </summary>
    public void ErrorLocalVersionGreaterRemote(string url) {
        HotFixMain.Instance.HotfixComplete(null);
    }

    public void ErrorVersionFile(string url) {
        HotFixMain.Instance.HotfixComplete(null);
    }

    public void Complete(Dictionary<string,object> value) {
        HotFixMain.Instance.HotfixComplete(value);
    }

    public GameObject LoadUiPrefab(string prefabName) {
        return null;
    }

    public string GetFileMD5(string fileName) {
        return UnityHelper.GetFileMD5(fileName);
    }

    static IEnumerator InternalLoadFileAsync(string filename, Action<string> act) {
        string newFileName = filename.StartsWith("jar:file://") | filename.StartsWith("file://") ? filename : ("file://" + filename);
        if (newFileName.Contains("://")) {
            WWW www = new WWW(newFileName);
            yield return www;
            Debug.LogFormat("{0} : {1}", newFileName, www.text);
            act(www.text);
            www.Dispose();
        }
        else {
            string tex = string.Empty;
            try {
                if (File.Exists(newFileName)) {
                    tex = File.ReadAllText(newFileName);
                }
            }
            catch (Exception) { }
            yield return null;
            act(tex);
        }
    }

    static IEnumerator InternalDownloadFileAsync(string url, Action<string> act) {
        WWW www = new WWW(url);
        yield return www;
        Debug.LogFormat("{0} : {1}", url, www.text);

        if (!string.IsNullOrEmpty(www.error)) {
            Debug.LogError(www.error);
        }

        act(www.text);
        www.Dispose();
    }

    static IEnumerator InternalDownloadAndSaveAsync(string url, string path, Action<string> act, Action<string, int> progress) {
        WWW www = new WWW(url);
        Action report = null;

        if (progress != null) {
            report = delegate() {
                progress(www.url, (int)(www.progress * 100));
            };
            HotFixMain.Instance.ReportDownloadProgress += report;
        }

        yield return www;

        // Unregistered before the result is handled, so this request reports no more progress. If
        // progress was null, removing the null report leaves the delegate unchanged.
        HotFixMain.Instance.ReportDownloadProgress -= report;

        // The file is written only on success, and missing parent directories are created first.
        if (string.IsNullOrEmpty(www.error)) {
            var dir = Path.GetDirectoryName(path);
            if (!Directory.Exists(dir)) {
                Directory.CreateDirectory(dir);
            }

            File.WriteAllBytes(path, www.bytes);
        }

        act(www.error);
        www.Dispose();
    }

    public string streamingAssetsPath {
        get { return Application.streamingAssetsPath; }
    }

    public string persistentDataPath {
        get { return Application.persistentDataPath; }
    }

    public string temporaryCachePath {
        get { return Application.temporaryCachePath; }
    }

    public string platform {
        get { return UnityHelper.platform; }
    }

    public string language {
        get { return UnityHelper.hotfix_language; }
    }

    /// <summary>
    /// The hotfix is turned off when running in the editor.
    /// </summary>
    public static bool Enable {
        get {
            return !NativeHelper.isEditor;
        }
    }
}
