/*
 * Wraps Android Java calls, made through Unity's JNI bridge, as static helpers. They cover Play
 * services availability, installed packages, the locale country, local and push notifications,
 * package metadata and the signing hash. They also show alert dialogs and Helpshift support
 * screens, open the store page and copy to the clipboard. Nearly every method fetches the current
 * activity from UnityPlayer afresh and then calls Java classes by name; many catch exceptions, log
 * them and return a fallback such as false, null or an empty list. The package name and signature
 * hash are cached after their first non-null read, and the debug flag is computed once when the
 * type is initialized.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using UnityEngine;


public class AndroidHelper
{
    /// <summary>
    /// Java-side proxy for the named listener interface: when Java calls Refresh, the stored action
    /// runs, and a null action makes the call a no-op.
    /// </summary>
    private class TokenRefreshListener : AndroidJavaProxy
    {
        private Action onAction;

        public TokenRefreshListener(Action act) : base("com.dranonex.TokenRefreshListener")
        {
            this.onAction = act;
        }

        public void Refresh()
        {
            if (onAction != null)
            {
                onAction();
            }
        }
    }

    /// <summary>
    /// Implements DialogInterface.OnClickListener for a single dialog button; each button gets its
    /// own instance, so the which argument is not needed to tell buttons apart.
    /// </summary>
    private class DialogInterfaceOnClickListenerListener : AndroidJavaProxy
    {
        private Action onAction;

        public DialogInterfaceOnClickListenerListener(Action act) : base("android.content.DialogInterface$OnClickListener")
        {
            this.onAction = act;
        }

        public void onClick(AndroidJavaObject dialog , int which)
        {
            // Dismisses before running the action, so the dialog closes even when the action is
            // null or throws.
            dialog.Call("dismiss");
            if(onAction != null)
            {
                onAction();
            }
        }
    }

    /// <summary>
    /// Asks GoogleApiAvailability for the Play services status on this device; only status 0
    /// (success) counts as available, and any JNI failure, such as the class being absent, yields
    /// false.
    /// </summary>
    public static bool  GooglePlayAvailability {
	    get {
		    try {
			    var UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			    AndroidJavaObject context = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			    var googleApi = new AndroidJavaClass("com.google.android.gms.common.GoogleApiAvailability");
			    AndroidJavaObject googleApiInstance = googleApi.CallStatic<AndroidJavaObject>("getInstance");
			    int code = googleApiInstance.Call<int>("isGooglePlayServicesAvailable", context);
			    Debug.LogFormat("isGooglePlayServicesAvailable : {0}", code);
			    return 0 == code;
		    } catch (Exception e) {
			    Debug.Log("Exception:" + e);
		    }
		    return false;
	    }
	}

    /// <summary>
    /// Treats the device as a debug device when the package named by checkApkName is installed; the
    /// match works because GetAllInstallPackage lowercases names and the constant is already
    /// lowercase.
    /// </summary>
    static bool checkIsDebug()
    {
        List<string> allPackages = GetAllInstallPackage();
        return allPackages.Contains(checkApkName);
    }
    /// <summary>
    /// Evaluated once, when the class is first initialized, so installing or removing that package
    /// later has no effect until the app restarts; a failed package query gives an empty list and
    /// so false.
    /// </summary>
    static bool _isDebug = checkIsDebug();
    const string checkApkName = "com.dranonex.survivaltactics.qadebug";
    public static bool isDebug
    {
        get{ return _isDebug;}
    }
	/// <summary>
	/// Walks the Java List from getInstalledPackages(0) by index and lowercases each packageName.
	/// On an exception the names gathered so far are returned, so the list may be partial or empty
	/// but is never null.
	/// </summary>
	public static List<string> GetAllInstallPackage() {
		var packageList = new List<string>();
		try {
			var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			var packageMgr = context.Call<AndroidJavaObject>("getPackageManager");
			var packages = packageMgr.Call<AndroidJavaObject>("getInstalledPackages", 0);
			int size = packages.Call<int>("size");
		
			for (int i = 0; i < size; i++) {
				var pkg = packages.Call<AndroidJavaObject>("get", i);
				var packageName = pkg.Get<string>("packageName");
				packageList.Add(packageName.ToLower());
			}
		
		} catch (Exception e) {
			Debug.Log("Exception:" + e);
		}
		return packageList;
	}

	// 국가 가져오기. (2문자 ISO 3166-1 국가코드를 리턴한다.)
	public static string  SystemCountry {
		get {
			try {
				var localeClass = new AndroidJavaClass("java.util.Locale");

				var localeDefault = localeClass.CallStatic<AndroidJavaObject>("getDefault");
				// The country comes from the default Java locale and can be an empty string when
				// that locale has no country.
				return localeDefault.Call<string>("getCountry");
			} catch (Exception e) {
				Debug.Log("Exception:" + e);
			}
			// Also the result when any JNI call above throws.
			return string.Empty;
		}
	}

    /// <summary>
    /// Passes the Java helper the activity, the resource id of the drawable named ic_stat_name in
    /// this app's package, and an icon colour; getIdentifier gives 0 when no such drawable exists,
    /// and that 0 is passed on unchanged.
    /// </summary>
    public static void InitNotification()
    {
	    try {
		    AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		    AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		    AndroidJavaObject resource = context.Call<AndroidJavaObject>("getResources");
		    int iconId = resource.Call<int>("getIdentifier", "ic_stat_name", "drawable", GetBundleId());
		    AndroidJavaClass notificationHelper = new AndroidJavaClass("com.dranonex.LocalNotificationHelper");
		    uint iconColor = 0xFFDD4C06u;
		    // The literal exceeds int.MaxValue, so it is held as uint; the unchecked cast keeps
		    // all 32 bits, giving a negative int with the same bit pattern for Java's int
		    // parameter.
		    int iconColorValue = (int)iconColor;
		    notificationHelper.CallStatic("InitNotification", context, iconId,iconColorValue);
	    } catch (Exception e) {
		    Debug.Log("Exception:" + e.ToString());
	    }
    }
    /// <summary>
    /// Forwards the delay, title, text and id unchanged, together with the activity, to the static
    /// Java helper; failures are only logged.
    /// </summary>
    public static void SendLocalNotification(int secondsAfter, string title, string text, int id)
    {
	    try {
		    AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		    AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		    AndroidJavaClass notificationHelper = new AndroidJavaClass("com.dranonex.LocalNotificationHelper");
		    notificationHelper.CallStatic("SendLocalNotification", context, secondsAfter, title, text, id);
	    } catch (Exception e) {
		    Debug.Log("Exception:" + e.ToString());
	    }
    }
    
    /// <summary>
    /// Takes no id, so it cannot target a single notification; the arguments are fixed here.
    /// </summary>
    public static void CancelLocalNotification()
    {
	    try {
		    AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		    AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		    AndroidJavaClass notificationHelper = new AndroidJavaClass("com.dranonex.LocalNotificationHelper");
		    notificationHelper.CallStatic("CancelAllLocalNotification", context, 128);
	    } catch (Exception e) {
		    Debug.Log("Exception:" + e.ToString());
	    }
    }


     /// <summary>
     /// Delivers the push token to onToken: at once if one already exists, otherwise from a
     /// listener that re-reads it each time Java signals a refresh, which can call onToken more
     /// than once. Without Play services, nothing is registered and onToken is never called.
     /// </summary>
     public static void InitRemoteNotification(System.Action<string> onToken)
	{
	    Debug.Log("InitRemoteNotification");
	    if(!GooglePlayAvailability){
	        return;
	    }
	    Debug.Log("com.dranonex.FcmHelper.GetToken");
		try {
		    var fcmHelperClass = new AndroidJavaClass("com.dranonex.FcmHelper");

			string token = fcmHelperClass.CallStatic<string>("GetToken");
			// A null token means none has been issued yet; the listener registered below covers
			// that case.
			if (token != null) {
				onToken (token);
				return;
			}

			// The lambda captures fcmHelperClass so it can re-read the token on later callbacks; a
			// refresh that still yields null is ignored.
			fcmHelperClass.CallStatic ("SetTokenListener", new TokenRefreshListener(() => {
				string nowToken = fcmHelperClass.CallStatic<string>("GetToken");
				if (nowToken != null) {
					onToken (nowToken);
				}
				return ;
			}));
		} catch (Exception e) {
			Debug.Log("Exception:" + e);
		}
	}

	/// <summary>
	/// Creates an actual Java String object instead of a marshalled C# string, for calls whose Java
	/// parameters take objects such as CharSequence or Object.
	/// </summary>
	static AndroidJavaObject toJavaString(string str)
	{
		return new AndroidJavaObject("java.lang.String", str);
	}

	/// <summary>
	/// Reads from this app's PackageInfo: "id" gives packageName, "version" gives versionName,
	/// "name" gives the label loaded through the PackageManager, and any other key is looked up as
	/// a string in the application's manifest meta-data. For example, "version" on an app whose
	/// versionName is 1.2 returns "1.2". Any exception is logged and null is returned.
	/// </summary>
	public static string GetPackageValue(string key)
	{
		string result = null;

		try {
			var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			var packageMgr = context.Call<AndroidJavaObject>("getPackageManager");
			var packageInfo = packageMgr.Call<AndroidJavaObject>("getPackageInfo", PackageName, 0);

			if ("id" == key) {
				result = packageInfo.Get<string> ("packageName");
			} else if ("version" == key) {
				result = packageInfo.Get<string> ("versionName");
			} else if ("name" == key) {
                result = packageInfo.Get<AndroidJavaObject>("applicationInfo").Call<string>("loadLabel", packageMgr);
			} else {
				var packageManagerClass = new AndroidJavaClass ("android.content.pm.PackageManager");
				// Application meta-data is only filled in when GET_META_DATA is passed, hence this
				// second lookup through getApplicationInfo.
				int meta = packageManagerClass.GetStatic<int> ("GET_META_DATA");

				var appInfo = packageMgr.Call<AndroidJavaObject> ("getApplicationInfo", PackageName, meta);
				result = appInfo.Get<AndroidJavaObject> ("metaData").Call<string> ("getString", key);
			}
		} catch (Exception e) {
			Debug.Log("Exception:" + e);
		}
		return result;
	}

	/// <summary>
	/// When the lookup succeeds, gives the same value as GetPackageName, but fetches it through
	/// PackageInfo on every call without caching.
	/// </summary>
	public static string GetBundleId()
	{
		return GetPackageValue ("id");
	}

    private static string InternalGetPackageName () {
		var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		return context.Call<string>("getPackageName");
	}

    /// <summary>
    /// Hashes the first signing certificate's bytes with SHA-1 and writes them as lowercase hex,
    /// two digits per byte: 20 hash bytes give 40 characters, and a byte 0x0A becomes "0a". Each
    /// missing step returns null; exceptions are not caught here.
    /// </summary>
    private static string InternalGetPackageSignatures () {
        var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		var packageMgr = context.Call<AndroidJavaObject>("getPackageManager");

		int flags = packageMgr.GetStatic<int>("GET_SIGNATURES");

		var packageInfo = packageMgr.Call<AndroidJavaObject>("getPackageInfo", PackageName, flags);
		if (packageInfo == null) {
			return null;
		}

		var signatures = packageInfo.Get<AndroidJavaObject[]>("signatures");
		if (signatures == null || signatures.Length == 0) {
			return null;
		}

		// Only the first entry is used; any further signatures are ignored.
		var signature = signatures [0];
		if (signature == null) {
			return null;
		}

		byte[] certificate = signature.Call<byte[]>("toByteArray");
		if (certificate == null) {
			return null;
		}

		var sha1 = new SHA1CryptoServiceProvider ();
		byte[] bytes = sha1.ComputeHash (certificate);

		var sb = new StringBuilder ();
		for (int i = 0; i < bytes.Length; i++) {
			sb.Append (bytes [i].ToString ("x2"));
		}
		return sb.ToString ();
	}

	/// <summary>
	/// Null until the first successful read; a null from InternalGetPackageName is not stored, so
	/// the JNI lookup repeats on the next call.
	/// </summary>
	static string cachePackageName;
	public static string PackageName {
		get {
			return GetPackageName ();
		}
	}

	public static string GetPackageName()
	{
		if (cachePackageName == null) {
			cachePackageName = InternalGetPackageName ();
		}
		return cachePackageName;
	}


	/// <summary>
	/// Same caching rule: a null hash is not stored and is recomputed on the next read, and an
	/// exception reaches the caller.
	/// </summary>
	static string cachePackageSignatures;
	public static string PackageSignatures {
		get {
			return GetPackageSignatures ();
		}
	}

	public static string GetPackageSignatures()
	{
		if (cachePackageSignatures == null) {
			cachePackageSignatures = InternalGetPackageSignatures ();
		}
		return cachePackageSignatures;
	}

	/// <summary>
	/// The dialog is built and shown on the Android UI thread. Has no try/catch, so JNI exceptions
	/// are not caught. Builder calls return the builder, which is why the return type is
	/// AndroidJavaObject.
	/// </summary>
	public static void ShowAlert(string title, string content, string buttonOK, System.Action action)
	{
		// The activity is fetched on the calling thread and captured by the runnable, which later
		// builds and shows the dialog on the UI thread.
		var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		context.Call("runOnUiThread", new AndroidJavaRunnable(() => {
        var builder = new AndroidJavaObject("android.app.AlertDialog$Builder",context);
		builder.Call<AndroidJavaObject>("setTitle", toJavaString (title));
		builder.Call<AndroidJavaObject>("setMessage", toJavaString (content));
		// The listener dismisses first and then runs the action; a null action leaves a button
		// that only closes the dialog.
		builder.Call<AndroidJavaObject>("setPositiveButton", toJavaString(buttonOK), new DialogInterfaceOnClickListenerListener(action));
		builder.Call<AndroidJavaObject>("show");
		}));
    }
    
    /// <summary>
    /// Two-button variant: the positive and negative buttons each get their own listener, so each
    /// one dismisses the dialog and then runs only its own action.
    /// </summary>
    public static void ShowAlert(string title, string content, string buttonOK, System.Action actionOK, string buttonCancel, System.Action actionCancel)
	{
		var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		context.Call("runOnUiThread", new AndroidJavaRunnable(() => {
		var builder = new AndroidJavaObject("android.app.AlertDialog$Builder",context);
		builder.Call<AndroidJavaObject>("setTitle", toJavaString (title));
		builder.Call<AndroidJavaObject>("setMessage", toJavaString (content));
		
		builder.Call<AndroidJavaObject>("setPositiveButton", toJavaString(buttonOK), new DialogInterfaceOnClickListenerListener(actionOK));
		builder.Call<AndroidJavaObject>("setNegativeButton", toJavaString(buttonCancel), new DialogInterfaceOnClickListenerListener(actionCancel));

		builder.Call<AndroidJavaObject>("show");
		}));
	}
	// Helpshift SDK
	public static void InitHelpShift(string apiKey,string domain,string appId)
    {
        // These lookups sit outside the try block, so a failure fetching the activity propagates
        // instead of being logged.
        var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            try
            {
                var installConfig = new AndroidJavaObject("com.helpshift.InstallConfig$Builder");
                var ic = installConfig.Call<AndroidJavaObject>("build");

                var Core = new AndroidJavaClass("com.helpshift.Core");

                // init with Singleton instance
                var All = new AndroidJavaClass("com.helpshift.All");
                // Core receives the All instance before install is called; install gets the
                // Application rather than the Activity, along with the key, domain, app id and a
                // default-built InstallConfig.
                Core.CallStatic("init", All.CallStatic<AndroidJavaObject>("getInstance"));

                //  all your help/support data here   --  like api key

                Core.CallStatic("install", context.Call<AndroidJavaObject>("getApplication"), apiKey, domain, appId, ic);
            }
            catch(Exception e){
                Debug.LogError("InitHelpShift : "+e);
            }

    }

    /// <summary>
    /// Copies each pair into a new java.util.HashMap as Java Strings; a null dictionary throws,
    /// which is why callers check param for null first.
    /// </summary>
    private static AndroidJavaObject DictionaryToJavaHashMap(Dictionary<string, string> value)
    {
        AndroidJavaObject map= new AndroidJavaObject("java.util.HashMap");
        foreach (var pair in value)
        {
            map.Call<AndroidJavaObject>("put", toJavaString(pair.Key), toJavaString(pair.Value));
        }
        return map;
    }

	/// <summary>
	/// Helpshift Android FAQ 열기
	/// </summary>
    public static void ShowHelpShiftFAQ(Dictionary<string,string> param)
	{
			// Builds an ApiConfig with contact-us set to ALWAYS, adds param as custom metadata
			// only when it is non-null, then opens the FAQ screen from the current activity;
			// failures are only logged.
			try
			{
                Debug.LogError("ShowHelpShiftFAQ");
				var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

				var faqsConfigBuilder = new AndroidJavaObject("com.helpshift.support.ApiConfig$Builder");

				var enableContactUsAndroid = new AndroidJavaClass("com.helpshift.support.Support$EnableContactUs");
				faqsConfigBuilder.Call<AndroidJavaObject>("setEnableContactUs", enableContactUsAndroid.GetStatic<AndroidJavaObject>("ALWAYS"));
                if (param != null)
                {
                    AndroidJavaObject metaObject = new AndroidJavaObject("com.helpshift.support.Metadata", DictionaryToJavaHashMap(param));
                    faqsConfigBuilder.Call<AndroidJavaObject>("setCustomMetadata", metaObject);
                }

                AndroidJavaObject faqsConfig = faqsConfigBuilder.Call<AndroidJavaObject>("build");

				var support = new AndroidJavaClass("com.helpshift.support.Support");
				support.CallStatic("showFAQs", context, faqsConfig);
			}
		catch(Exception e){
                Debug.LogError("ShowHelpShiftFAQ : "+e);
		}
    }
    	/// <summary>
	/// Helpshift Android Conversation 열기 - 1:1 문의창
	/// </summary>
    public static void ShowHelpShiftConversation(Dictionary<string,string> param)
	{
			// Same configuration steps as ShowHelpShiftFAQ, ending in the conversation screen
			// instead of the FAQs.
			try
			{
				var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				var context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

				var convConfigBuilder = new AndroidJavaObject("com.helpshift.support.ApiConfig$Builder");

				var enableContactUsAndroid = new AndroidJavaClass("com.helpshift.support.Support$EnableContactUs");
				convConfigBuilder.Call<AndroidJavaObject>("setEnableContactUs", enableContactUsAndroid.GetStatic<AndroidJavaObject>("ALWAYS"));
                
                if (param != null)
                {
                    AndroidJavaObject metaObject = new AndroidJavaObject("com.helpshift.support.Metadata", DictionaryToJavaHashMap(param));
                    convConfigBuilder.Call<AndroidJavaObject>("setCustomMetadata", metaObject);
                }
                AndroidJavaObject convConfig = convConfigBuilder.Call<AndroidJavaObject>("build");

				var support = new AndroidJavaClass("com.helpshift.support.Support");
				support.CallStatic("showConversation", context, convConfig);
			}
		catch(Exception e){
                Debug.LogError("ShowHelpShiftConversation : "+e);
		}
    }

    /// <summary>
    /// No try/catch, so a JNI failure propagates to the caller.
    /// </summary>
    public static void SetHelpShiftLanguage(string language)
    {
    	var helpshiftCore = new AndroidJavaClass("com.helpshift.Core");
    	helpshiftCore.CallStatic("setSDKLanguage",toJavaString(language));
    }

    public static void OpenGooglePlayStore(){
	Debug.LogError("OpenGooglePlayStore");
	var UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	AndroidJavaObject currentActivity =  UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	// Intent creation and startActivity run inside the runnable on the UI thread, so exceptions
	// there are caught and logged inside it and never reach the caller.
	currentActivity.Call ("runOnUiThread", new AndroidJavaRunnable (() => {
		try {
		    Debug.LogError("OpenGooglePlayStore - runOnUiThread ");
            var intent = new AndroidJavaClass("android.content.Intent");
            string ACTION_VIEW = intent.GetStatic<string>("ACTION_VIEW");
            // The query ends with id= followed by PackageName; for example, a package a.b.c gives
            // id=a.b.c.
            var storeUrl = "https://play.google.com/store/apps/details?id="+PackageName;
            var uri = new AndroidJavaClass("android.net.Uri");
            var storeUri = uri.CallStatic<AndroidJavaObject>("parse", storeUrl);
            var viewIntent = new AndroidJavaObject("android.content.Intent", ACTION_VIEW, storeUri);
            currentActivity.Call("startActivity", viewIntent);			
		} catch (Exception e) {
				Debug.LogError("OpenGooglePlayStore : "+e);
			}
		}));
    }

   /// <summary>
   /// Posted through RunOnUiThread, so this returns before the copy happens and any exception is
   /// silently dropped there; the clip is labelled playerId whatever the text is.
   /// </summary>
   public static void CopyTextToClipboard(string text)
 {
		RunOnUiThread(()=>{
			AndroidJavaObject activity = GetCurrentActivity();
			var CLIPBOARD_SERVICE = new AndroidJavaClass("android.content.Context").GetStatic<string>("CLIPBOARD_SERVICE");
            var clipboardManager = activity.Call<AndroidJavaObject>("getSystemService", CLIPBOARD_SERVICE);
			var clipDataClass = new AndroidJavaClass("android.content.ClipData");
			var clipData = clipDataClass.CallStatic<AndroidJavaObject>("newPlainText", toJavaString("playerId"), toJavaString(text));
			clipboardManager.Call("setPrimaryClip", clipData);
		});
 }
 
 /// <summary>
 /// Looked up afresh on each call; nothing is cached.
 /// </summary>
 public static AndroidJavaObject GetCurrentActivity()
 {
    AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    return UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
 }
 
 /// <summary>
 /// Does nothing for a null action; otherwise it queues the action on the Android UI thread and
 /// returns at once, and any exception from the action is caught and discarded without logging.
 /// </summary>
 public static void RunOnUiThread( Action act )
	{
		if( act != null )
        {
            GetCurrentActivity().Call("runOnUiThread", new AndroidJavaRunnable(() =>  {
                try {
                    act();
                } catch (System.Exception) {
                }
            }));
        }
	}
 
	/// <summary>
	/// The argument is captured by the closure when this is called, not when the action later runs;
	/// the overloads below follow the same pattern with more arguments.
	/// </summary>
	internal static void RunOnUiThread<T0>( Action<T0> act, T0 param0 )
	{
		if( act != null )
        {
            GetCurrentActivity().Call("runOnUiThread", new AndroidJavaRunnable(() =>  {
                try {
                    act(param0);
                } catch (System.Exception) {
                }
            }));
        }
	}
	
	internal static void RunOnUiThread<T0, T1>( Action<T0, T1> act, T0 param0, T1 param1 )
	{
		if( act != null )
        {
            GetCurrentActivity().Call("runOnUiThread", new AndroidJavaRunnable(() =>  {
                try {
                    act(param0, param1);
                } catch (System.Exception) {
                }
            }));
        }
	}
	
	internal static void RunOnUiThread<T0, T1, T2>( Action<T0, T1, T2> act, T0 param0, T1 param1, T2 param2 )
	{
		if( act != null )
        {
            GetCurrentActivity().Call("runOnUiThread", new AndroidJavaRunnable(() =>  {
                try {
                    act(param0, param1, param2);
                } catch (System.Exception) {
                }
            }));
        }
	}

	internal static void RunOnUiThread<T0, T1, T2, T3>( Action<T0, T1, T2, T3> act, T0 param0, T1 param1, T2 param2, T3 param3 )
	{
		if( act != null )
        {
            GetCurrentActivity().Call("runOnUiThread", new AndroidJavaRunnable(() =>  {
                try {
                    act(param0, param1, param2, param3);
                } catch (System.Exception) {
                }
            }));
        }
	}

}
