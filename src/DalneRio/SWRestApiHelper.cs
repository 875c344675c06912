/*
 * Reports tracking events as query-string URLs. Each public method returns early unless
 * SWAccessManager reports a provided custom user ID or a login. It then appends its event name and
 * parameters to the string from BaseUrl, logs the full URL through SWSDKDebug and passes it to
 * SWSDK.SendUrlRequest with a label naming the caller. BaseUrl reads the identity, device and app
 * values again on each call, so every event carries a fresh timestamp and the current user. The
 * class keeps no state between calls; the two static fields fix the endpoint and protocol version.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace DalneRio
{
	/// <summary>
	/// Rest API calls for tracking.
	/// </summary>
	public sealed class SWRestApiHelper : MonoBehaviour
	{
        /// <summary>
        /// Every event URL starts with this endpoint; BaseUrl places the query string directly
        /// after it.
        /// </summary>
        private static string restApiUrl = "https://api-rest.tracking.example/trk/rest.php";
        /// <summary>
        /// Sent as the v parameter, first in the query.
        /// </summary>
        private static string restApiVersion = "1";

        /// <summary>
        /// Gets the base URL for Rest API calls.
        /// </summary>
        private static string BaseUrl()
        {
            string appId = "000";

            // Model and OS strings can contain spaces and punctuation, so they are escaped below
            // like the other text values.
            string deviceModel = UnityEngine.SystemInfo.deviceModel;
            string operatingSystem = UnityEngine.SystemInfo.operatingSystem;

            string userId = null;

            // The logged-in user ID wins, then the custom user ID; if both are null or empty, a
            // warning is logged and userId stays null.
            if (!string.IsNullOrEmpty(SWAccessManager.Instance.getUserId()))
            {
                userId = SWAccessManager.Instance.getUserId();
            }
            else if (!string.IsNullOrEmpty(SWAccessManager.Instance.getCustomUserId()))
            {
                userId = SWAccessManager.Instance.getCustomUserId();
            }
            else
            {
                SWSDKDebug.Log("WARNING: SWRestApiHelper method called when user is not logged in");
            }

            string baseUrl = null;

            // The app ID always comes from the Android app ID field of SWSDKData, whatever
            // platform is running.
            appId = SWSDKData.Instance.swAndroidAppId;

            // Placeholders 0 to 10 fill in order. Text values go through Uri.EscapeDataString so
            // characters such as &, = and spaces cannot break the query, while the endpoint,
            // version and timestamp go in as they are; a device model "Pixel 7" becomes
            // dm=Pixel%207.
            baseUrl = String.Format("{0}?v={1}&appid={2}&t={3}&ts={4}&gudid={5}&udid={6}&vid={7}&app_version={8}&dm={9}&os={10}",
                restApiUrl,
                restApiVersion,
                Uri.EscapeDataString(appId),
                Uri.EscapeDataString(SWSDKCore.GetDeviceType()),
                SWSDKCore.GetCurrentTimeStamp(),
                Uri.EscapeDataString(userId),
                Uri.EscapeDataString(SWSDKCore.GetUDID()),
                Uri.EscapeDataString(SWSDKCore.GetVID()),
                Uri.EscapeDataString(SWSDKCore.GetAppVersion()),
                Uri.EscapeDataString(deviceModel),
                Uri.EscapeDataString(operatingSystem)
                );

            // Priority to profile info when available
            // This is to avoid having "guest" player id for a registered user for instance
            if (!string.IsNullOrEmpty(SWAccessManager.Instance.getPlayerProfileId())) {
                // gameuid and ser are appended only when non-empty, after the fixed parameters, so
                // each caller's event parameters follow them.
                baseUrl += "&gameuid=" + Uri.EscapeDataString(SWAccessManager.Instance.getPlayerProfileId()) ;
            }
            if (!string.IsNullOrEmpty(SWAccessManager.Instance.getPlayerServerId())) {
                baseUrl += "&ser=" + Uri.EscapeDataString(SWAccessManager.Instance.getPlayerServerId());
            }

            // The result carries no event parameter; each caller appends one starting with &,
            // relying on the ? already present.
            return baseUrl;
        }

        /// <summary>
        /// Logs an access event to Rest API.
        /// </summary>
        public static void LogAccess()
        {
            // This guard reads isProvidedCustomUserId and isLogin, not the ID getters BaseUrl uses
            // to pick the user ID.
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogAccess called when user is not logged in, ignored.");
                return;
            }

            // With base URL B the request becomes B&event=access.
            string url = String.Format("{0}&event=access",
                BaseUrl()
                );

            SWSDKDebug.Log("SWRestApiHelper LogAccess: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogAccess");
        }

        /// <summary>
        /// Logs an ftue step event to Rest API.
        /// </summary>
        public static void LogFtue(int step)
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogFtue called when user is not logged in, ignored.");
                return;
            }

            // step is written as a plain integer, so step 3 adds &event=ftue&step=3.
            string url = String.Format("{0}&event=ftue&step={1}",
                BaseUrl(),
                step);


            SWSDKDebug.Log("SWRestApiHelper LogFtue: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogFtue");
        }

        /// <summary>
        /// Logs a tutorial complete event to Rest API.
        /// </summary>
        public static void LogTutorialComplete()
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogTutorialComplete called when user is not logged in, ignored.");
                return;
            }

            // tc=c is a fixed value; this event takes no arguments.
            string url = String.Format("{0}&event=tutorial&tc=c",
                BaseUrl()
                );

            SWSDKDebug.Log("SWRestApiHelper LogTutorialComplete: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogTutorialComplete");
        }

        /// <summary>
        /// Logs a lvl event to Rest API.
        /// </summary>
        public static void LogLevel(int level, string levelType, int duration)
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogLevel called when user is not logged in, ignored.");
                return;
            }

            // levelType is escaped and level and duration are written as integers, so level 5,
            // type "main" and duration 42 add &event=lvl&typ=main&val=5&dur=42.
            string url = String.Format("{0}&event=lvl&typ={1}&val={2}&dur={3}",
                BaseUrl(),
                Uri.EscapeDataString(levelType),
                level,
                duration
                );

            SWSDKDebug.Log("SWRestApiHelper LogLevel: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogLevel");
        }

        /// <summary>
        /// Logs an iap purchase event to Rest API.
        /// </summary>
        public static void LogIapPurchase(string productId, float val, string currency, string receipt)
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogIapPurchase called when user is not logged in, ignored.");
                return;
            }

            // val is written with the invariant culture, so 1.99 stays "1.99" where the decimal
            // separator is a comma. productId, currency and receipt must be non-null.
            string url = String.Format("{0}&event=purchase&item={1}&val={2}&currency={3}&receipt={4}",
                BaseUrl(),
                Uri.EscapeDataString(productId),
                val.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Uri.EscapeDataString(currency),
                Uri.EscapeDataString(receipt)
                );

            SWSDKDebug.Log("SWRestApiHelper LogIapPurchase: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogIapPurchase");
        }

        /// <summary>
        /// Logs a vi purchase event to Rest API.
        /// </summary>
        public static void LogViPurchase(string productId, float val, string currency, int qty, string tag)
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogViPurchase called when user is not logged in, ignored.");
                return;
            }

            // Same encoding as LogIapPurchase for item, val and currency, plus an integer qty and
            // an escaped tag; qty 2 and tag "shop" add &qty=2&tag=shop.
            string url = String.Format("{0}&event=vi&item={1}&val={2}&currency={3}&qty={4}&tag={5}",
                BaseUrl(),
                Uri.EscapeDataString(productId),
                val.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Uri.EscapeDataString(currency),
                qty,
                Uri.EscapeDataString(tag)
                );

			SWSDKDebug.Log("SWRestApiHelper LogViPurchase: " + url);

			SWSDK.SendUrlRequest(url, "SWRestApiHelper LogViPurchase");
        }

        /// <summary>
        /// Logs a Facebook ID event to Rest API.
        /// </summary>
        public static void LogFacebookId(string fbId)
        {
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                SWSDKDebug.Log("SWRestApiHelper LogFacebookId called when user is not logged in, ignored.");
                return; 
            }

            // fbId is escaped, so a purely numeric ID passes through unchanged.
            string url = String.Format("{0}&event=fbconnect&fbid={1}",
                BaseUrl(),
                Uri.EscapeDataString(fbId)
                );

            SWSDKDebug.Log("SWRestApiHelper LogFacebookId: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper LogFacebookId");
        }

        /// <summary>
        /// Logs a heartbeat event to Rest API.
        /// </summary>
        public static void Heartbeat()
        {
            // Unlike the other methods, a skipped heartbeat logs nothing.
            if (!SWAccessManager.Instance.isProvidedCustomUserId()
                && !SWAccessManager.Instance.isLogin())
            {
                return;
            }

            // Hour, minute and second come from one UtcNow value so they describe the same
            // instant; 14:05:09 UTC gives hh=14&mm=5&ss=9, without zero padding.
            DateTime now = DateTime.UtcNow;
            int hours = now.Hour;
            int minutes = now.Minute;
            int seconds = now.Second;

            // 120 seconds
            float duration = SWSDKCore.heartbeatInterval;

            // duration is a float formatted by String.Format with the current culture, so an
            // interval of 120 is written as int=120.
            string url = String.Format("{0}&event=heartbeat&int={1}&hh={2}&mm={3}&ss={4}",
                BaseUrl(),
                duration,
                hours,
                minutes,
                seconds
                );

            SWSDKDebug.Log("SWSDK Heartbeat: " + url);

            SWSDK.SendUrlRequest(url, "SWRestApiHelper Heartbeat");
        }
	}
}
