// The host's part, as the engine plays it on the device: sets the engine's paths, starts the server
// stand-in on a free loopback port (update files from update/, accounts, tracking), creates the start
// scene's objects (the account SDK's and Main)
// and runs frames until the App exists or a frame limit is reached. The log is printed as it goes.
// Usage: dotnet run --project example/Player [-- DATA_FOLDER]   (the device's storage; kept between starts)
using System;
using System.IO;
using System.Linq;
using System.Threading;
using StandIn;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string data = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "device"));
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Application.persistentDataPath = Path.Combine(data, "persistent");
        Application.temporaryCachePath = Path.Combine(data, "cache");
        Resources.Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        using (var server = new StandInServer(Path.Combine(AppContext.BaseDirectory, "update")))
        {
            server.Start();
            // The code's own server names resolve to the stand-in.
            Environment.SetEnvironmentVariable("UNITY_HOSTS", string.Join(",",
                new[] { "update.game.local", "account-api.cylefen.com", "api-rest.tracking.example" }.Select(h => h + "=127.0.0.1:" + server.Port)));
            Console.WriteLine("host: data in " + data + ", server stand-in on " + server.BaseUrl);

            // The start scene: the account SDK's objects, as its prefab holds them, and Main.
            var sdk = new GameObject("SWSDK");
            sdk.AddComponent<SWSDK>();
            sdk.AddComponent<DalneRio.SWSDKCore>();
            sdk.AddComponent<DalneRio.SWNotificationManager>();
            sdk.AddComponent<DalneRio.SWXSellManager>();
            sdk.AddComponent<DalneRio.SWRestApiHelper>();
            sdk.AddComponent<DalneRio.SWAccessManager>();
            new GameObject("Main").AddComponent<Main>();
            for (int frame = 0; frame < 600; frame++)
            {
                Engine.Frame(1f / 30);
                Thread.Sleep(5);
                var app = UnityEngine.Object.FindObjectOfType<App>();
                if (app != null)
                {
                    Engine.Frame(1f / 30);
                    Console.WriteLine("host: App started with " + (app.luaParam == null ? "no parameters"
                        : string.Join(", ", app.luaParam.Select(p => p.Key + "=" + p.Value))));
                    return 0;
                }
            }
            Console.WriteLine("host: no App after 600 frames");
            return 1;
        }
    }
}
