using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Plays the host for a test: a fresh device folder, the server stand-in with its own update
    /// folder, and frames run until a condition holds. Each Start is a new start of the player.
    /// </summary>
    public sealed class Player : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        public readonly StandInServer Server;
        public string Hotfix { get { return Path.Combine(Application.persistentDataPath, "hotfix"); } }
        public string UpdateFolder { get { return Server.UpdateFolder; } }

        public Player()
        {
            Directory.CreateDirectory(Path.Combine(Root, "update"));
            Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
            Application.persistentDataPath = Path.Combine(Root, "persistent");
            Application.temporaryCachePath = Path.Combine(Root, "cache");
            Resources.Root = Path.Combine(AppContext.BaseDirectory, "Resources");
            Screen.width = 1080;
            Screen.height = 1920;
            Server = new StandInServer(Path.Combine(Root, "update"));
            Server.Start();
            Environment.SetEnvironmentVariable("UNITY_HOSTS", string.Join(",", new[] { "update.game.local", "account-api.cylefen.com", "api-rest.tracking.example" }
                .Select(h => h + "=127.0.0.1:" + Server.Port)));
            Debug.PrintToConsole = false;
            Reset();
        }

        /// <summary>A new process: the engine is emptied and Main's statics start over.</summary>
        public void Reset()
        {
            Engine.Reset();
            AndroidDevice.Reset();
            lock (Debug.Logged) Debug.Logged.Clear();
            typeof(global::Main).GetField("bFirst", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
            typeof(global::Main).GetField("clearOldHotfix", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        }

        /// <summary>The SDK's objects, as its prefab in the start scene holds them.</summary>
        public DalneRio.SWAccessManager StartSdk()
        {
            var sdk = new GameObject("SWSDK");
            sdk.AddComponent<SWSDK>();
            sdk.AddComponent<DalneRio.SWSDKCore>();
            sdk.AddComponent<DalneRio.SWNotificationManager>();
            sdk.AddComponent<DalneRio.SWXSellManager>();
            sdk.AddComponent<DalneRio.SWRestApiHelper>();
            return sdk.AddComponent<DalneRio.SWAccessManager>();
        }

        public void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>Starts the player as the start scene does and runs it until the App exists.</summary>
        public App Start()
        {
            Reset();
            new GameObject("Main").AddComponent<global::Main>();
            Run(() => UnityEngine.Object.FindObjectOfType<App>() != null);
            Engine.Frame(1f / 30);
            return UnityEngine.Object.FindObjectOfType<App>();
        }

        public void Run(Func<bool> until, int frames = 600)
        {
            for (int i = 0; i < frames && !until(); i++)
            {
                Engine.Frame(1f / 30);
                Thread.Sleep(2);
            }
            Assert.True(until(), "condition not reached; log:\n" + string.Join("\n", Debug.Logged));
        }

        public bool Logged(string text)
        {
            lock (Debug.Logged) return Debug.Logged.Any(l => l.Contains(text));
        }

        public void Dispose()
        {
            Engine.Reset();
            Server.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
