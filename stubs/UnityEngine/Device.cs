// Stand-in for the Android device behind the Java bridge: the Java classes the game names, each plain,
// keeping what it was asked so a run can read it back. The device's state (installed packages,
// signature, meta-data, country, Play services status, push token ...) is set by the host or a test.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static partial class AndroidDevice
    {
        // ---- the device's state, set by the host or a test ----
        public static string PackageName = "com.dranonex.survivaltactics";
        public static string VersionName = "1.0.0";
        public static string AppLabel = "Game";
        public static List<string> InstalledPackages = new List<string>();
        public static byte[] SignatureBytes = new byte[0];
        public static Dictionary<string, string> MetaData;
        public static Dictionary<string, int> ResourceIds = new Dictionary<string, int>();
        /// <summary>GoogleApiAvailability's answer; null makes the call fail.</summary>
        public static int? PlayServicesStatus = 0;
        public static string Country = "US";
        /// <summary>The FCM token; null while none is ready. DeliverToken hands a new one to the listener.</summary>
        public static string FcmToken;

        // ---- what the device was asked ----
        public static object[] NotificationSetup;
        public static readonly List<object[]> Notifications = new List<object[]>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<string> HelpShift = new List<string>();
        public static readonly List<Dictionary<string, string>> HelpShiftMetadata = new List<Dictionary<string, string>>();
        public static readonly List<Intent> StartedIntents = new List<Intent>();
        public static string Clipboard;
        /// <summary>Pages opened in a custom tab, in order.</summary>
        public static readonly List<string> OpenedTabs = new List<string>();
        /// <summary>When set, the user closes each tab without finishing the page.</summary>
        public static bool UserClosesTabs;
        /// <summary>The game object the tab's callbacks are sent to, as the SDK's Java side names it.</summary>
        public static string TabCallbackObject = "SWSDK";
        static WWW openTab;
        static bool tabClosing;
        static AndroidJavaProxy tokenListener;
        static bool helpShiftReady;

        static AndroidDevice()
        {
            Register("com.unity3d.player.UnityPlayer", typeof(UnityPlayer));
            Register("android.content.pm.PackageManager", typeof(PackageManager));
            Register("com.google.android.gms.common.GoogleApiAvailability", typeof(GoogleApiAvailability));
            Register("java.util.Locale", typeof(Locale));
            Register("java.lang.String", typeof(JString));
            Register("java.util.HashMap", typeof(HashMap));
            Register("com.dranonex.LocalNotificationHelper", typeof(LocalNotificationHelper));
            Register("com.dranonex.FcmHelper", typeof(FcmHelper));
            Register("android.app.AlertDialog$Builder", typeof(DialogBuilder));
            Register("com.helpshift.InstallConfig$Builder", typeof(HelpShiftBuilder));
            Register("com.helpshift.support.ApiConfig$Builder", typeof(HelpShiftBuilder));
            Register("com.helpshift.Core", typeof(HelpShiftCore));
            Register("com.helpshift.All", typeof(HelpShiftCore));
            Register("com.helpshift.support.Support$EnableContactUs", typeof(EnableContactUs));
            Register("com.helpshift.support.Metadata", typeof(HashMap));
            Register("com.helpshift.support.Support", typeof(HelpShiftCore));
            Register("android.content.Intent", typeof(Intent));
            Register("android.net.Uri", typeof(JUri));
            Register("android.content.Context", typeof(Activity));
            Register("android.content.ClipData", typeof(ClipData));
            Register("com.dranonex.sdk.CustomTabsActivity", typeof(CustomTabsActivity));
        }

        /// <summary>A new token arrives: FcmHelper keeps it and calls the listener's Refresh.</summary>
        public static void DeliverToken(string token)
        {
            FcmToken = token;
            if (tokenListener != null) tokenListener.Invoke("Refresh");
        }

        /// <summary>The device as new: default state and nothing asked.</summary>
        public static void Reset()
        {
            InstalledPackages = new List<string>();
            SignatureBytes = new byte[0];
            MetaData = null;
            ResourceIds = new Dictionary<string, int>();
            PlayServicesStatus = 0;
            Country = "US";
            FcmToken = null;
            NotificationSetup = null;
            Notifications.Clear();
            Dialogs.Clear();
            HelpShift.Clear();
            HelpShiftMetadata.Clear();
            StartedIntents.Clear();
            Clipboard = null;
            OpenedTabs.Clear();
            UserClosesTabs = false;
            openTab = null;
            tabClosing = false;
            tokenListener = null;
            helpShiftReady = false;
            lock (uiThread) uiThread.Clear();
        }

        static string Str(object o)
        {
            if (o is AndroidJavaObject j) o = j.target;
            return o is JString s ? s.value : o as string;
        }

        static object Target(object o) { return o is AndroidJavaObject j ? j.target : o; }

        public class UnityPlayer
        {
            public static readonly Activity currentActivity = new Activity(null);
            public UnityPlayer(object[] args) { }
        }

        public class Activity
        {
            public const string CLIPBOARD_SERVICE = "clipboard";
            public Activity(object[] args) { }
            public PackageManager getPackageManager() { return new PackageManager(null); }
            public string getPackageName() { return PackageName; }
            public Activity getResources() { return this; }
            public Activity getApplication() { return this; }
            public int getIdentifier(string name, string type, string package)
            {
                int id;
                return package == PackageName && ResourceIds.TryGetValue(type + "/" + name, out id) ? id : 0;
            }
            public Activity getSystemService(string name)
            {
                // Any service name other than the clipboard throws here, while Android's
                // Context.getSystemService returns null for a name it does not know.
                if (name != CLIPBOARD_SERVICE) throw new AndroidJavaException("no service " + name);
                return this;
            }
            public void setPrimaryClip(object clip) { Clipboard = ((ClipData)Target(clip)).text; }
            public void startActivity(object intent) { StartedIntents.Add((Intent)Target(intent)); }
            public void runOnUiThread(AndroidJavaRunnable runnable) { RunOnUiThread(runnable); }
        }

        public class PackageManager
        {
            public const int GET_SIGNATURES = 64;
            public const int GET_META_DATA = 128;
            public PackageManager(object[] args) { }

            /// <summary>
            /// Every installed package is listed no matter what flags are passed, and each
            /// PackageInfo carries only its package name, while Android fills in whatever the flags
            /// ask for, such as signatures or meta-data.
            /// </summary>
            public JList getInstalledPackages(int flags) { return new JList(InstalledPackages.Select(p => (object)new PackageInfo { packageName = p })); }

            public PackageInfo getPackageInfo(string name, int flags)
            {
                if (name != PackageName) throw new AndroidJavaException("android.content.pm.PackageManager$NameNotFoundException: " + name);
                return new PackageInfo
                {
                    packageName = PackageName, versionName = VersionName, applicationInfo = getApplicationInfo(name, 0),
                    signatures = (flags & GET_SIGNATURES) != 0 ? new[] { new Signature() } : null
                };
            }

            public ApplicationInfo getApplicationInfo(string name, int flags)
            {
                if (name != PackageName) throw new AndroidJavaException("android.content.pm.PackageManager$NameNotFoundException: " + name);
                return new ApplicationInfo { metaData = (flags & GET_META_DATA) != 0 && MetaData != null ? new Bundle() : null };
            }
        }

        public class JList
        {
            readonly List<object> items;
            public JList(IEnumerable<object> items) { this.items = items.ToList(); }
            public int size() { return items.Count; }
            public object get(int i) { return items[i]; }
        }

        public class PackageInfo
        {
            public string packageName, versionName;
            public ApplicationInfo applicationInfo;
            public Signature[] signatures;
        }

        public class ApplicationInfo
        {
            public Bundle metaData;
            public string loadLabel(object packageManager) { return AppLabel; }
        }

        public class Bundle
        {
            public string getString(string key) { string v; return MetaData.TryGetValue(key, out v) ? v : null; }
        }

        public class Signature
        {
            public byte[] toByteArray() { return (byte[])SignatureBytes.Clone(); }
        }

        public class GoogleApiAvailability
        {
            public GoogleApiAvailability(object[] args) { }
            public static GoogleApiAvailability getInstance() { return new GoogleApiAvailability(null); }
            public int isGooglePlayServicesAvailable(object context)
            {
                if (PlayServicesStatus == null) throw new AndroidJavaException("java.lang.NoClassDefFoundError: com.google.android.gms");
                return PlayServicesStatus.Value;
            }
        }

        public class Locale
        {
            public Locale(object[] args) { }
            public static Locale getDefault() { return new Locale(null); }
            public string getCountry() { return Country; }
        }

        public class JString
        {
            public readonly string value;
            public JString(object[] args) { value = args[0] as string; }
            public override string ToString() { return value; }
        }

        /// <summary>java.util.HashMap, and HelpShift's Metadata made from one.</summary>
        public class HashMap
        {
            public readonly Dictionary<string, string> map = new Dictionary<string, string>();
            public HashMap(object[] args) { if (args.Length > 0) map = new Dictionary<string, string>(((HashMap)Target(args[0])).map); }
            /// <summary>
            /// This stub always returns null, while java.util.HashMap.put returns the value the key
            /// held before, or null only when the key was new.
            /// </summary>
            public object put(object key, object value) { map[Str(key)] = Str(value); return null; }
        }

        public class LocalNotificationHelper
        {
            public LocalNotificationHelper(object[] args) { }
            public static void InitNotification(object context, int iconId, int color) { NotificationSetup = new object[] { iconId, color }; }
            public static void SendLocalNotification(object context, int secondsAfter, string title, string text, int id) { Notifications.Add(new object[] { secondsAfter, title, text, id }); }
            public static void CancelAllLocalNotification(object context, int flags) { Notifications.Clear(); }
        }

        public class FcmHelper
        {
            public FcmHelper(object[] args) { }
            public static string GetToken() { return FcmToken; }
            public static void SetTokenListener(AndroidJavaProxy listener) { tokenListener = listener; }
        }

        /// <summary>A dialog the game showed; Press(which) clicks a button (-1 positive, -2 negative).</summary>
        public class Dialog
        {
            public string title, message;
            public bool showing = true;
            public readonly Dictionary<int, KeyValuePair<string, AndroidJavaProxy>> buttons = new Dictionary<int, KeyValuePair<string, AndroidJavaProxy>>();
            public void dismiss() { showing = false; }
            public void Press(int which) { buttons[which].Value.Invoke("onClick", new AndroidJavaObject(typeof(Dialog), this), which); }
        }

        public class DialogBuilder
        {
            readonly Dialog dialog = new Dialog();
            public DialogBuilder(object[] args) { }
            public DialogBuilder setTitle(object title) { dialog.title = Str(title); return this; }
            public DialogBuilder setMessage(object message) { dialog.message = Str(message); return this; }
            public DialogBuilder setPositiveButton(object text, AndroidJavaProxy listener) { dialog.buttons[-1] = new KeyValuePair<string, AndroidJavaProxy>(Str(text), listener); return this; }
            public DialogBuilder setNegativeButton(object text, AndroidJavaProxy listener) { dialog.buttons[-2] = new KeyValuePair<string, AndroidJavaProxy>(Str(text), listener); return this; }
            public Dialog show()
            {
                if (!OnUiThread) throw new AndroidJavaException("java.lang.RuntimeException: Can't create handler inside thread that has not called Looper.prepare()");
                Dialogs.Add(dialog);
                return dialog;
            }
        }

        /// <summary>HelpShift's config builders: what is set goes into the built config.</summary>
        public class HelpShiftBuilder
        {
            public string contactUs;
            public Dictionary<string, string> metadata;
            public HelpShiftBuilder(object[] args) { }
            public HelpShiftBuilder setEnableContactUs(object value) { contactUs = ((EnableContactUs)Target(value)).name; return this; }
            public HelpShiftBuilder setCustomMetadata(object meta) { metadata = ((HashMap)Target(meta)).map; return this; }
            public HelpShiftBuilder build() { return this; }
        }

        public class EnableContactUs
        {
            public static readonly EnableContactUs ALWAYS = new EnableContactUs("ALWAYS");
            public readonly string name;
            EnableContactUs(string name) { this.name = name; }
            public EnableContactUs(object[] args) { }
        }

        /// <summary>HelpShift's Core, All and Support: each call is recorded in AndroidDevice.HelpShift.</summary>
        public class HelpShiftCore
        {
            public HelpShiftCore(object[] args) { }
            public static HelpShiftCore getInstance() { return new HelpShiftCore(null); }
            public static void init(object provider) { helpShiftReady = true; }
            public static void install(object application, string apiKey, string domain, string appId, object config)
            {
                if (!helpShiftReady) throw new AndroidJavaException("java.lang.IllegalStateException: install before init");
                HelpShift.Add("install " + apiKey + " " + domain + " " + appId);
            }
            public static void setSDKLanguage(object language) { HelpShift.Add("language " + Str(language)); }
            public static void showFAQs(object context, object config) { Show("faq", config); }
            public static void showConversation(object context, object config) { Show("conversation", config); }
            static void Show(string screen, object config)
            {
                var c = (HelpShiftBuilder)Target(config);
                HelpShift.Add(screen + " contactUs=" + c.contactUs);
                HelpShiftMetadata.Add(c.metadata);
            }
        }

        /// <summary>
        /// The SDK's custom tab: it loads the page through the network stand-in and sends the page's
        /// callback URL to the SDK object (OnHandleWebview), then OnWebViewFinished when it closes.
        /// </summary>
        public class CustomTabsActivity
        {
            public CustomTabsActivity(object[] args) { }
            public static void startActivityWithUrl(string url, bool useChromeCustomTabs)
            {
                OpenedTabs.Add(url);
                if (UserClosesTabs) tabClosing = true;
                else openTab = new WWW(url);
            }
            public static void stopActivity() { openTab = null; tabClosing = false; }
        }

        /// <summary>Run after each frame: a finished tab sends its callback, a closed one its finish.</summary>
        internal static void RunTabs()
        {
            var target = GameObject.Find(TabCallbackObject);
            if (openTab != null && openTab.isDone)
            {
                var page = openTab;
                openTab = null;
                if (target != null && string.IsNullOrEmpty(page.error)) target.SendMessage("OnHandleWebview", page.text.Trim());
                tabClosing = true;
            }
            else if (tabClosing)
            {
                tabClosing = false;
                if (target != null) target.SendMessage("OnWebViewFinished");
            }
        }

        public class Intent
        {
            public const string ACTION_VIEW = "android.intent.action.VIEW";
            public readonly string action, data;
            /// <summary>
            /// Only the constructor taking an action and a Uri works here: with fewer than two
            /// arguments it throws, while android.content.Intent also has a constructor with no
            /// arguments and several others.
            /// </summary>
            public Intent(object[] args) { action = Str(args[0]); data = Target(args[1]).ToString(); }
        }

        public class JUri
        {
            readonly string uri;
            public JUri(object[] args) { uri = Str(args[0]); }
            public static JUri parse(string uri) { return new JUri(new object[] { uri }); }
            public override string ToString() { return uri; }
        }

        public class ClipData
        {
            public readonly string label, text;
            ClipData(string label, string text) { this.label = label; this.text = text; }
            public ClipData(object[] args) { }
            public static ClipData newPlainText(object label, object text) { return new ClipData(Str(label), Str(text)); }
        }
    }
}
