// Stand-in for the Facebook SDK (Facebook.Unity), plain: nobody is signed in, so every call answers
// at once through its callback with "not signed in", a cancelled dialog, no licence and an unpaid
// purchase. Only the members the game's wraps call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public enum HttpMethod { GET, POST, DELETE }
    public enum OGActionType { SEND, ASKFOR, TURN }
    public enum ShareDialogMode { AUTOMATIC, NATIVE, WEB, FEED }

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public class AccessToken
    {
        public string TokenString { get; set; }
        public string UserId { get; set; }
    }

    public interface IResult
    {
        string Error { get; }
        IDictionary<string, object> ResultDictionary { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IAccessTokenRefreshResult : IResult { AccessToken AccessToken { get; } }
    public interface IAppInviteResult : IResult { }
    public interface IAppLinkResult : IResult
    {
        string Url { get; }
        string TargetUrl { get; }
        string Ref { get; }
        IDictionary<string, object> Extras { get; }
    }
    public interface IAppRequestResult : IResult
    {
        string RequestID { get; }
        IEnumerable<string> To { get; }
    }
    public interface IGraphResult : IResult
    {
        IList<object> ResultList { get; }
        Texture2D Texture { get; }
    }
    public interface IHasLicenseResult : IResult { bool HasLicense { get; } }
    public interface IPayResult : IResult { long ErrorCode { get; } }
    public interface IShareResult : IResult { string PostId { get; } }

    /// <summary>The stand-in's one answer: an error or a cancel, and nothing else.</summary>
    public sealed class Result : ILoginResult, IAccessTokenRefreshResult, IAppInviteResult, IAppLinkResult, IAppRequestResult,
        IGraphResult, IHasLicenseResult, IPayResult, IShareResult
    {
        public Result(string error, bool cancelled)
        {
            Error = error;
            Cancelled = cancelled;
            RawResult = cancelled ? "{\"cancelled\":true}" : "{\"error\":\"" + error + "\"}";
            ResultDictionary = cancelled ? new Dictionary<string, object> { { "cancelled", true } } : new Dictionary<string, object> { { "error", error } };
        }

        public string Error { get; }
        public IDictionary<string, object> ResultDictionary { get; }
        public string RawResult { get; }
        public bool Cancelled { get; }
        public AccessToken AccessToken { get { return null; } }
        public string Url { get { return null; } }
        public string TargetUrl { get { return null; } }
        public string Ref { get { return null; } }
        public IDictionary<string, object> Extras { get { return new Dictionary<string, object>(); } }
        public string RequestID { get { return null; } }
        public IEnumerable<string> To { get { return new string[0]; } }
        public IList<object> ResultList { get { return new List<object>(); } }
        public Texture2D Texture { get { return null; } }
        public bool HasLicense { get { return false; } }
        public long ErrorCode { get { return Cancelled ? 1 : 0; } }
        public string PostId { get { return null; } }
    }

    public static class FB
    {
        const string NotSignedIn = "not signed in";

        static void Answer<T>(FacebookDelegate<T> callback, Result result) where T : IResult
        {
            // The stub calls the callback at once, on the caller's stack, where the SDK calls back
            // later once the platform replies. A null callback just drops the result.
            if (callback != null) callback((T)(IResult)result);
        }

        public class Mobile
        {
            /// <summary>
            /// The stub only stores this value, while the SDK hands the mode on to the native share
            /// dialog.
            /// </summary>
            public static ShareDialogMode ShareDialogMode { get; set; }

            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IAppInviteResult> callback = null)
            {
                Answer(callback, new Result(null, true));
            }

            public static void FetchDeferredAppLinkData(FacebookDelegate<IAppLinkResult> callback = null)
            {
                Answer(callback, new Result("no deferred app link", false));
            }

            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback = null)
            {
                Answer(callback, new Result(NotSignedIn, false));
            }

            /// <summary>
            /// The stub always answers false, while the SDK reports the app's own purchase-logging
            /// setting.
            /// </summary>
            public static bool IsImplicitPurchaseLoggingEnabled() { return false; }
        }

        public class Gameroom
        {
            public static void PayPremium(FacebookDelegate<IPayResult> callback = null)
            {
                Answer(callback, new Result(null, true));
            }

            public static void HasLicense(FacebookDelegate<IHasLicenseResult> callback = null)
            {
                Answer(callback, new Result(NotSignedIn, false));
            }
        }
    }
}
