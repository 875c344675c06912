using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Paths and file helpers for the start-up and the update step. Loads run as coroutines on the Loom
/// object, so their callbacks come back on the game thread.
/// </summary>
public static class UnityHelper
{
    public static string streamingAssetsPath { get { return Application.streamingAssetsPath; } }

    public static string persistentDataPath { get { return Application.persistentDataPath; } }

    public static string temporaryCachePath { get { return Application.temporaryCachePath; } }

    public static string platform { get { return NativeHelper.isAndroid ? "android" : "ios"; } }

    public static string hotfix_language { get { return Application.systemLanguage.ToString(); } }

    public static void LoadFileAsync(string path, Action<string> act)
    {
        Loom.Current.StartCoroutine(Load(path, www =>
        {
            Debug.LogFormat("{0} : {1}", www.url, www.text);
            act(www.text);
        }));
    }

    public static void LoadBinaryFileAsync(string path, Action<byte[]> act)
    {
        Loom.Current.StartCoroutine(Load(path, www => act(www.bytes)));
    }

    static IEnumerator Load(string path, Action<WWW> act)
    {
        WWW www = new WWW(path.Contains("://") ? path : "file://" + path);
        yield return www;
        act(www);
    }

    public static string CombinePath(params string[] paths)
    {
        return Path.Combine(paths).Replace('\\', '/');
    }

    public static bool FileExist(string path)
    {
        return File.Exists(path);
    }

    public static void CreateDirectory(string path)
    {
        Directory.CreateDirectory(path);
    }

    public static void DeleteDirectory(string path)
    {
        if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
    }

    /// <summary>Creates the folder that will hold the file.</summary>
    public static void MakeDir(string filePath)
    {
        string dir = Path.GetDirectoryName(filePath);
        if (!string.IsNullOrEmpty(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    public static void WriteStringToFile(string path, string content)
    {
        MakeDir(path);
        File.WriteAllText(path, content);
    }

    /// <summary>Moves every file under srcPath to the same place under destPath, replacing what is there.</summary>
    public static void MoveDir(string srcPath, string destPath)
    {
        if (!Directory.Exists(srcPath))
        {
            return;
        }
        foreach (string file in Directory.GetFiles(srcPath, "*", SearchOption.AllDirectories))
        {
            string target = CombinePath(destPath, Path.GetRelativePath(srcPath, file));
            MakeDir(target);
            File.Move(file, target, true);
        }
        Directory.Delete(srcPath, true);
    }

    /// <summary>The file's MD5 as lower-case hex; empty when the file is missing.</summary>
    public static string GetFileMD5(string fileName)
    {
        if (!File.Exists(fileName))
        {
            return string.Empty;
        }
        using (var md5 = MD5.Create())
        using (var stream = File.OpenRead(fileName))
        {
            var sb = new StringBuilder();
            foreach (byte b in md5.ComputeHash(stream))
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
