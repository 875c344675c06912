// Stand-in for the engine's core services (UnityEngine): log, time, application paths set by the
// host, screen size, system info, profiler figures and the plain value types. Nothing renders.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>Every line logged, so a run can read the log back.</summary>
        public static readonly List<string> Logged = new List<string>();
        public static bool PrintToConsole = true;

        static void Write(string level, object message)
        {
            string line = level + message;
            lock (Logged) Logged.Add(line);
            if (PrintToConsole) Console.WriteLine(line);
        }

        public static void Log(object message) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("Error: ", string.Format(format, args)); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
    }

    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            // No cap is applied: Unity holds deltaTime to Time.maximumDeltaTime (a third of a
            // second by default), so here a long frame passes straight into time.
            deltaTime = dt * timeScale;
            unscaledTime += dt;
            time += deltaTime;
        }

        internal static void Reset()
        {
            time = unscaledTime = deltaTime = unscaledDeltaTime = 0;
            timeScale = 1f;
        }
    }

    public enum RuntimePlatform { OSXEditor = 0, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian,
        SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese,
        ChineseSimplified, ChineseTraditional, Unknown
    }

    /// <summary>Paths and platform facts; the host sets the paths before the start scene is made.</summary>
    public static class Application
    {
        public static string streamingAssetsPath { get; set; }
        public static string persistentDataPath { get; set; }
        public static string temporaryCachePath { get; set; }
        public static bool isEditor { get; set; }
        public static bool isPlaying { get { return true; } }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get; set; } = "1.0";
        public static string identifier { get; set; } = "";
        /// <summary>URLs the code asked the device to open.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();
        public static void OpenURL(string url) { OpenedUrls.Add(url); }
        /// <summary>
        /// The process keeps running: only OnApplicationQuit is sent, where Unity's Quit also shuts
        /// the player down.
        /// </summary>
        public static void Quit() { Engine.Broadcast("OnApplicationQuit"); }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static float dpi { get; set; } = 320;
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Megabytes the .NET runtime reports it may use, which a container or process limit can
        /// lower, not the device's physical memory that Unity reports.
        /// </summary>
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        /// <summary>
        /// A fresh value each run, where Unity's stays the same for a device across launches.
        /// </summary>
        public static string deviceUniqueIdentifier { get; set; } = Guid.NewGuid().ToString("N");
        public static string deviceModel { get; set; } = "Stand-in device";
        public static string operatingSystem { get; set; } = "Android OS 13 / API-33";
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Epsilon = float.Epsilon;
        public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
        public static float Clamp01(float value) { return Clamp(value, 0f, 1f); }
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public float xMin { get { return x; } }
        public float yMin { get { return y; } }
        public float xMax { get { return x + width; } }
        public float yMax { get { return y + height; } }
        public Vector2 size { get { return new Vector2(width, height); } }
        public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
        public bool Contains(Vector2 p) { return p.x >= x && p.x < xMax && p.y >= y && p.y < yMax; }
        public override string ToString() { return string.Format("(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }
        public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    public class TextAsset : Object
    {
        public TextAsset(byte[] bytes) { this.bytes = bytes; }
        public byte[] bytes { get; }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
        /// <summary>
        /// Process figures stand in for Unity's allocator counts: private bytes here and working
        /// set below, so the unused reserve is their difference floored at zero.
        /// </summary>
        public static long GetTotalAllocatedMemoryLong() { return System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64; }
        public static long GetTotalReservedMemoryLong() { return System.Diagnostics.Process.GetCurrentProcess().WorkingSet64; }
        public static long GetTotalUnusedReservedMemoryLong() { return Math.Max(0, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong()); }
    }
}
