using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>NativeHelper and AndroidHelper on the device stand-in.</summary>
    public class DeviceTests : IDisposable
    {
        public DeviceTests()
        {
            Engine.Reset();
            AndroidDevice.Reset();
            Debug.PrintToConsole = false;
        }

        public void Dispose() { Engine.Reset(); AndroidDevice.Reset(); }

        [Fact]
        public void CountryLanguageAndPlayServices()
        {
            AndroidDevice.Country = "KR";
            Application.systemLanguage = SystemLanguage.Korean;
            Assert.Equal("KR", NativeHelper.GetSystemCountry());
            Assert.Equal(SystemLanguage.Korean, NativeHelper.SystemLanguage);

            // After a reset the Play Services status reports available. Status 2 and a null status
            // both make GooglePlayAvailability false.
            Assert.True(NativeHelper.GooglePlayAvailability);
            AndroidDevice.PlayServicesStatus = 2;
            Assert.False(NativeHelper.GooglePlayAvailability);
            AndroidDevice.PlayServicesStatus = null;
            Assert.False(NativeHelper.GooglePlayAvailability);
        }

        [Fact]
        public void DebugBuildOnlyWithTheQaPackageInLowerCase()
        {
            // checkIsDebug is private, so it is called through reflection. The QA package is
            // listed in capitals, and the check still finds it, so the comparison ignores case.
            var check = typeof(AndroidHelper).GetMethod("checkIsDebug", BindingFlags.Static | BindingFlags.NonPublic);
            AndroidDevice.InstalledPackages = new List<string> { "com.other.app", "COM.DRANONEX.SURVIVALTACTICS.QADEBUG" };
            Assert.True((bool)check.Invoke(null, null));
            AndroidDevice.InstalledPackages = new List<string> { "com.dranonex.survivaltactics" };
            Assert.False((bool)check.Invoke(null, null));
            // Calling checkIsDebug directly leaves NativeHelper.isDebug false.
            Assert.False(NativeHelper.isDebug);
        }

        [Fact]
        public void PackageValuesAndSignature()
        {
            AndroidDevice.MetaData = new Dictionary<string, string> { { "channel", "google" } };
            AndroidDevice.SignatureBytes = Encoding.ASCII.GetBytes("certificate");

            Assert.Equal(AndroidDevice.PackageName, NativeHelper.GetBundleId());
            // "version" and "name" come from the package info, and any other key is looked up in
            // the metadata. A missing key returns null, and so does any key once MetaData is null.
            Assert.Equal("1.0.0", AndroidHelper.GetPackageValue("version"));
            Assert.Equal("Game", AndroidHelper.GetPackageValue("name"));
            Assert.Equal("google", AndroidHelper.GetPackageValue("channel"));
            Assert.Null(AndroidHelper.GetPackageValue("missing"));
            AndroidDevice.MetaData = null;
            Assert.Null(AndroidHelper.GetPackageValue("channel"));

            // PackageSignatures is the SHA-1 of the signing certificate bytes as lowercase hex: 20
            // bytes give 2 hex characters each, hence 40.
            string sha1 = Convert.ToHexString(SHA1.HashData(AndroidDevice.SignatureBytes)).ToLowerInvariant();
            Assert.Equal(sha1, AndroidHelper.PackageSignatures);
            Assert.Equal(40, AndroidHelper.PackageSignatures.Length);
        }

        [Fact]
        public void LocalNotificationsInitScheduleAndCancel()
        {
            // InitNotification resolves the small icon by resource name and passes its id (42
            // here) to the device setup together with a fixed second value.
            AndroidDevice.ResourceIds["drawable/ic_stat_name"] = 42;
            NativeHelper.InitNotification();
            Assert.Equal(new object[] { 42, -2274298 }, AndroidDevice.NotificationSetup);

            // The delay, title, text and id are forwarded in that order, and
            // CancelLocalNotification removes every scheduled notification.
            NativeHelper.SendLocalNotification(60, "Title", "Text", 3);
            Assert.Equal(new object[] { 60, "Title", "Text", 3 }, AndroidDevice.Notifications[0]);
            NativeHelper.CancelLocalNotification();
            Assert.Empty(AndroidDevice.Notifications);
        }

        [Fact]
        public void PushTokenNowLaterOrNever()
        {
            var tokens = new List<string>();
            AndroidDevice.FcmToken = "ready";
            // With a token already present, the callback runs at once, inside
            // InitRemoteNotification.
            NativeHelper.InitRemoteNotification(tokens.Add);
            Assert.Equal(new[] { "ready" }, tokens);

            // Without a token, nothing is delivered until the device supplies one later through
            // DeliverToken.
            AndroidDevice.FcmToken = null;
            NativeHelper.InitRemoteNotification(tokens.Add);
            Assert.Single(tokens);
            AndroidDevice.DeliverToken("later");
            Assert.Equal(new[] { "ready", "later" }, tokens);

            // The device reset leaves the tokens list alone. Play Services status 1 stops any
            // delivery, so even with a token ready the count stays at 2.
            AndroidDevice.Reset();
            AndroidDevice.FcmToken = "never";
            AndroidDevice.PlayServicesStatus = 1;
            NativeHelper.InitRemoteNotification(tokens.Add);
            Assert.Equal(2, tokens.Count);
        }

        [Fact]
        public void AlertButtonsDismissAndRunTheirAction()
        {
            int ok = 0, cancel = 0;
            // Dialogs are built on the UI thread, so none exist until the next frame.
            NativeHelper.ShowAlert("Title", "Text", "OK", () => ok++);
            NativeHelper.ShowAlert("Two", "Buttons", "Yes", () => ok++, "No", () => cancel++);
            NativeHelper.ShowAlert("Plain", "Null action", "OK", null);
            Assert.Empty(AndroidDevice.Dialogs);
            Engine.Frame(0.03f);

            var one = AndroidDevice.Dialogs[0];
            Assert.Equal("Title", one.title);
            // Buttons are keyed by Android's button constants: -1 is the positive button and -2
            // the negative. Pressing either dismisses the dialog and runs its action.
            Assert.Equal("OK", one.buttons[-1].Key);
            one.Press(-1);
            Assert.False(one.showing);
            Assert.Equal(1, ok);

            var two = AndroidDevice.Dialogs[1];
            Assert.Equal("No", two.buttons[-2].Key);
            two.Press(-2);
            Assert.Equal(1, cancel);
            Assert.False(two.showing);

            // A null action still dismisses the dialog without throwing.
            AndroidDevice.Dialogs[2].Press(-1);
            Assert.False(AndroidDevice.Dialogs[2].showing);
        }

        [Fact]
        public void HelpShiftInstallScreensAndLanguage()
        {
            NativeHelper.InitHelpShift("key", "domain.helpshift.com", "app_id");
            NativeHelper.ShowHelpShiftFAQ(null);
            NativeHelper.ShowHelpShiftConversation(new Dictionary<string, string> { { "uid", "7" } });
            NativeHelper.SetHelpShiftLanguage("ko");

            // Install records its three arguments. Both screens force contactUs=ALWAYS, and the
            // FAQ takes no metadata, while the conversation receives the dictionary.
            Assert.Equal(new[] { "install key domain.helpshift.com app_id", "faq contactUs=ALWAYS", "conversation contactUs=ALWAYS", "language ko" }, AndroidDevice.HelpShift);
            Assert.Null(AndroidDevice.HelpShiftMetadata[0]);
            Assert.Equal("7", AndroidDevice.HelpShiftMetadata[1]["uid"]);
        }

        [Fact]
        public void StorePageAndClipboardRunOnTheUiThread()
        {
            // Both calls are posted to the UI thread, so no intent is started until a frame runs.
            AndroidHelper.OpenGooglePlayStore();
            AndroidHelper.CopyTextToClipboard("player-42");
            Assert.Empty(AndroidDevice.StartedIntents);

            Engine.Frame(0.03f);

            Assert.Equal("android.intent.action.VIEW", AndroidDevice.StartedIntents[0].action);
            Assert.Equal("https://play.google.com/store/apps/details?id=" + AndroidDevice.PackageName, AndroidDevice.StartedIntents[0].data);
            Assert.Equal("player-42", AndroidDevice.Clipboard);
        }

        [Fact]
        public void SafeAreaAndGameThreadQueue()
        {
            Screen.width = 1080;
            Screen.height = 2340;
            float x, y, w, h;
            NativeHelper.GetSafeArea(out x, out y, out w, out h);
            Assert.Equal(new[] { 0f, 0f, 1080f, 2340f }, new[] { x, y, w, h });

            // Loom must be initialised on the game thread before a worker can queue onto it.
            Loom.Initialize();
            int gameThread = Thread.CurrentThread.ManagedThreadId, ranOn = 0;
            var worker = new Thread(() => NativeHelper.RunOnGameThread(() => ranOn = Thread.CurrentThread.ManagedThreadId));
            worker.Start();
            worker.Join();
            // A null action is accepted and queued as nothing, and the worker's action has not run
            // yet, so ranOn is still 0.
            NativeHelper.RunOnGameThread(null);
            Assert.Equal(0, ranOn);

            // The queued action runs during the frame, on the test thread that called Initialize.
            Engine.Frame(0.03f);
            Assert.Equal(gameThread, ranOn);
        }

        [Fact]
        public void DecompressionOfFileAndData()
        {
            // A unique temporary folder keeps parallel or repeated runs apart, and finally deletes
            // it even if an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string archive = Path.Combine(dir, "in.zip");
                using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create))
                using (var w = new StreamWriter(zip.CreateEntry("asset.bin").Open()))
                    w.Write("bundle bytes");

                // The "out" folder does not exist yet, so DecompressionFile creates it before
                // writing the single entry.
                Assert.True(NativeHelper.DecompressionFile(archive, Path.Combine(dir, "out/a.bin")));
                Assert.Equal("bundle bytes", File.ReadAllText(Path.Combine(dir, "out/a.bin")));
                Assert.True(NativeHelper.DecompressionData(File.ReadAllBytes(archive), Path.Combine(dir, "b.bin")));
                Assert.Equal("bundle bytes", File.ReadAllText(Path.Combine(dir, "b.bin")));
                // Bytes that are not a zip and an archive path that does not exist both return
                // false rather than throwing.
                Assert.False(NativeHelper.DecompressionData(Encoding.ASCII.GetBytes("not a zip"), Path.Combine(dir, "c.bin")));
                Assert.False(NativeHelper.DecompressionFile(Path.Combine(dir, "missing.zip"), Path.Combine(dir, "d.bin")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
