// Stand-in for the Twitter kit (TwitterKit.Unity), plain: nobody is signed in; a log-in is
// cancelled, the e-mail request fails, a compose is cancelled. Only the members the game's wrap calls.
using System;

namespace TwitterKit.Unity
{
    public class TwitterSession
    {
        public long id;
        public string userName;
    }

    public class ApiError
    {
        public int code;
        public string message;
        public ApiError(int code, string message) { this.code = code; this.message = message; }
    }

    public class Twitter
    {
        static string consumerKey;

        /// <summary>Always null: nobody is signed in.</summary>
        public static TwitterSession Session { get; private set; }

        public static void AwakeInit() { }

        public static void Init(string consumerKey, string consumerSecret) { Twitter.consumerKey = consumerKey; }

        public static void LogIn(Action<TwitterSession> successCallback, Action<ApiError> failureCallback = null)
        {
            if (failureCallback != null) failureCallback(new ApiError(1, consumerKey == null ? "not initialised" : "cancelled"));
        }

        public static void LogOut() { Session = null; }

        public static void RequestEmail(TwitterSession session, Action<string> successCallback, Action<ApiError> failureCallback = null)
        {
            if (failureCallback != null) failureCallback(new ApiError(2, "not signed in"));
        }

        public static void Compose(TwitterSession session, string text, string image, string[] video, Action<string> successCallback = null, Action<ApiError> failureCallback = null, Action cancelCallback = null)
        {
            if (cancelCallback != null) cancelCallback();
        }
    }
}
