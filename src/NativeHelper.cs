/*
 * Gives the game one static entry point for device and platform services. Most members forward
 * unchanged to AndroidHelper (notifications, alerts, support screens, locale, debug flag) or
 * ZipHelper (decompression), and a few answer from Unity directly or with fixed values. The
 * RunOnGameThread overloads wrap a callback and its arguments in a lambda and pass it to
 * Loom.QueueOnMainThread, so platform callbacks can hand work back to the game thread.
 */
using UnityEngine;
using System.Collections.Generic;

public class NativeHelper
{

    public static bool isDebug
    {
        get
        {
            return AndroidHelper.isDebug;
        }
    }

    public static bool isEditor
    {
        get
        {
            return Application.isEditor;
        }
    }

    public static bool isAndroid
    {
        get
        {
            // Fixed values: isAndroid is always true and isIOS always false, so any caller
            // branching on them takes the Android path even in the editor.
            return true;
        }
    }

    public static bool isIOS
    {
        get
        {
            return false;
        }
    }

	public static bool IsSimulateMode {
		get {
			// True on any non-editor run regardless of the constant; only inside the editor does
			// Game.Type.ConstValue.IsSimulateMode decide, e.g. editor with the constant false
			// gives false.
			return !isEditor || Game.Type.ConstValue.IsSimulateMode;
		}
	}


#region locale
    public static string GetSystemCountry()
    {
        return AndroidHelper.SystemCountry;
    }
#endregion

    public static bool GooglePlayAvailability
    {
        get
        {
            return AndroidHelper.GooglePlayAvailability;
        }
    }

#region Notification
    public static void InitNotification()
    {
        AndroidHelper.InitNotification();
    }

    public static void SendLocalNotification(int secondsAfter, string title, string text, int iconBadgeNumber)
    {
        AndroidHelper.SendLocalNotification(secondsAfter, title, text, iconBadgeNumber);
    }

    public static void CancelLocalNotification()
    {
        AndroidHelper.CancelLocalNotification();
    }

    public static void InitRemoteNotification(System.Action<string> onToken)
    {
        AndroidHelper.InitRemoteNotification(onToken);
    }

    public static string GetBundleId()
    {
        return AndroidHelper.GetBundleId();
    }
#endregion

#region Alert
    /// <summary>
    /// Single-button alert; the two-button overload below takes a separate label and callback for
    /// OK and Cancel.
    /// </summary>
    public static void ShowAlert(string title, string content, string button, System.Action action)
    {
        AndroidHelper.ShowAlert(title, content, button, action);
    }

    public static void ShowAlert(string title, string content, string buttonOK, System.Action actionOK, string buttonCancel, System.Action actionCancel)
    {
        AndroidHelper.ShowAlert(title, content, buttonOK, actionOK, buttonCancel, actionCancel);
    }

    public static SystemLanguage SystemLanguage
    {
        get
        {
            return Application.systemLanguage;
        }
    }

#endregion

#region HelpShift
    public static void InitHelpShift(string apiKey, string domain, string appId)
    {
        AndroidHelper.InitHelpShift(apiKey, domain, appId);
    }

    public static void ShowHelpShiftFAQ(Dictionary<string, string> customMetadata)
    {
        AndroidHelper.ShowHelpShiftFAQ(customMetadata);
    }

    public static void ShowHelpShiftConversation(Dictionary<string, string> customMetadata)
    {
        AndroidHelper.ShowHelpShiftConversation(customMetadata);
    }

    public static void SetHelpShiftLanguage(string language)
    {
        AndroidHelper.SetHelpShiftLanguage(language);
    }

#endregion

    /// <summary>
    /// Returns ZipHelper's result unchanged; the data overload below takes the compressed bytes
    /// instead of an input file path.
    /// </summary>
    public static bool DecompressionFile(string inputFileName, string outputFileName)
    {
        return ZipHelper.DecompressionFile(inputFileName, outputFileName);
    }

    public static bool DecompressionData(byte[] input, string outputFileName)
    {
        return ZipHelper.DecompressionData(input, outputFileName);
    }

    /// <summary>
    /// No inset is applied: the whole screen is reported, so a 1080x1920 screen yields x=0, y=0,
    /// w=1080, h=1920.
    /// </summary>
    public static void GetSafeArea(out float x, out float y, out float w, out float h)
    {
        x = 0;
        y = 0;
        w = Screen.width;
        h = Screen.height;
    }

    public static void RunOnGameThread(System.Action act)
    {
        // A null callback returns before anything is queued, so the queued lambda never has to
        // check for null.
        if (act == null)
            return;

        // The lambda ignores its argument e, and null is passed as the state, because the callback
        // takes no arguments.
        Loom.QueueOnMainThread((e) =>
        {
            act();
        }, null);
    }


    internal static void RunOnGameThread<T0>(System.Action<T0> act, T0 param)
    {
        if (act == null)
            return;

        // param is captured when this method is called, so the queued lambda passes that value to
        // act when it runs later.
        Loom.QueueOnMainThread((e) =>
        {
            act(param);
        }, null);
    }


    internal static void RunOnGameThread<T0, T1>(System.Action<T0, T1> act, T0 param0, T1 param1)
    {
        if (act == null)
            return;

        Loom.QueueOnMainThread((e) =>
        {
            act(param0, param1);
        }, null);
    }


    internal static void RunOnGameThread<T0, T1, T2>(System.Action<T0, T1, T2> act, T0 param0, T1 param1, T2 param2)
    {
        if (act == null)
            return;

        Loom.QueueOnMainThread((e) =>
        {
            act(param0, param1, param2);
        }, null);
    }


    /// <summary>
    /// The internal overloads stop at four arguments; callbacks needing more would have to wrap
    /// them in one lambda and use the parameterless overload.
    /// </summary>
    internal static void RunOnGameThread<T0, T1, T2, T3>(System.Action<T0, T1, T2, T3> act, T0 param0, T1 param1, T2 param2, T3 param3)
    {
        if (act == null)
            return;

        Loom.QueueOnMainThread((e) =>
        {
            act(param0, param1, param2, param3);
        }, null);
    }
}
