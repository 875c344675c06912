/*
 * Runs a device's sign-in session against a remote entrance endpoint: a start method sends the
 * stored access token, and the JSON reply either finishes the login, fails it, or opens a browser
 * tab at a redirect target. A callback string from that tab then completes, cancels or logs out.
 * The loginFlowDone flag ties the paths together: each start method runs only when it is true and
 * sets it false, and each terminal branch sets it back. Redirects leave it false until the tab's
 * "token" or "close" reply arrives, or until a one-second wait after the tab finishes. Session
 * fields live in a SWUserInfo object mirrored into PlayerPrefs keys. A separate guest endpoint
 * creates an auto guest, whose flag later adds guest markers to entrance requests and user ids
 * until a real account logs in.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace DalneRio {
	/// <summary>
	/// Singleton component. Instance is assigned in the first Awake, and later copies destroy their
	/// own GameObject, so callers reach it through Instance rather than by holding references.
	/// </summary>
	public sealed class SWAccessManager : MonoBehaviour {

		/// <summary>
		/// Null until the first Awake runs. Accessing Instance earlier returns null.
		/// </summary>
		private static SWAccessManager _instance; // static instance for singleton


		//setting for login

		/// <summary>
		/// The authentication server url. Make sure it is not using the test server in release build.
		/// </summary>
		[LabelOverride("Server Url [?]")]
		[Tooltip("The authentication server url. Make sure it is not using the test server in release build.")]
		[SerializeField]
		private string serverURL = "account-api.cylefen.com/v1";

		/// <summary>
		/// The language used in authentication server.
		/// </summary>
		[LabelOverride("Language Code [?]")]
		[Tooltip("The language used in authentication server.")]
		public LanguageCode languageCode;

		/// <summary>
		/// If enabled, the application will try to use Chrome Custom Tabs instead of webview in android if it is available.
		/// </summary>
		[LabelOverride("Use Chrome Custom Tabs [?]")]
		[Tooltip("If enabled, the application will try to use Chrome Custom Tabs instead of webview in android if it is available.")]
		[SerializeField]
		private bool useChromeCustomTabs = true;

		

		/// <summary>
		/// Unity event when login success happens.
		/// </summary>
		public UnityEvent onLoginSuccess;
		/// <summary>
		/// Unity event when login failed happens.
		/// </summary>
		public UnityEvent onLoginError;
		/// <summary>
		/// Unity event when user cancelled the login.
		/// </summary>
		public UnityEvent onLoginCancelled;
		/// <summary>
		/// Unity event when logout success happens.
		/// </summary>
		public UnityEvent onLogoutSuccess;
		/// <summary>
		/// Unity event when webview started happens.
		/// </summary>
		public UnityEvent onWebviewStarted;
		/// <summary>
		/// Unity event when webview closed happens.
		/// </summary>
		public UnityEvent onWebviewClosed;


		/// <summary>
		/// Created only in the Awake of the instance that becomes the singleton. Every getter and
		/// setter below dereferences it, so they need that Awake to have run.
		/// </summary>
		[System.NonSerialized] private SWUserInfo userInfo;

		/// <summary>
		/// Set by LoadWebView to block a second tab. In this class it is cleared only in
		/// OnWebViewFinished and WaitLoginTimeout.
		/// </summary>
		private bool webviewOpened;

		/// <summary>
		/// Holds the running WaitLoginTimeout coroutine so OnWebViewFinished starts at most one at
		/// a time. The coroutine resets it to null when it ends.
		/// </summary>
		private Coroutine loginTimeoutCorout;


		/// <summary>
		/// Shared by all instances and created lazily on first use by the property below.
		/// </summary>
		private static AndroidJavaClass _customTabsActivity;
		private static AndroidJavaClass customTabsActivity {
			get {
				if (_customTabsActivity == null) {
					// Only meaningful on Android, where AndroidJavaClass binds to the named Java
					// class at runtime.
					_customTabsActivity = new AndroidJavaClass ("com.dranonex.sdk.CustomTabsActivity");
				}

				return _customTabsActivity;
			}
		}


		/// <summary>
		/// Indexed by (int)languageCode in SendEntrance and SendLoginGuest, so its order must match
		/// the LanguageCode enum: ZH_TW=0, EN_US=1, JA_JP=2. A new enum member without a matching
		/// entry here would throw IndexOutOfRangeException when a request is built.
		/// </summary>
		private readonly string[] languageCodeToString = new string[]{
			"zh-tw",
			"en-us",
			"ja-jp"
		};

		/// <summary>
		/// True means no login request is in flight. StartEntrance, StartEntranceSilent and
		/// StartPreRegQuestAccount refuse to start while it is false. Only a "token" reply from the
		/// tab is accepted while it is false.
		/// </summary>
		private bool loginFlowDone = true;

		/// <summary>
		/// Gets the instance, make sure SWAccessManager is singleton.
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public static SWAccessManager Instance{
			get{ 
				return _instance; 
			} 
		}
			

		void Awake () 
		{
			// The first instance to wake becomes the singleton and loads its saved state.
			if (_instance == null){
				//if not, set instance to this
				_instance = this;

				userInfo = new SWUserInfo();

				// Restores only the persistent flags, custom id and player ids. The user id,
				// access token and in-game url are not read back into memory.
				readUserInfo ();

				// Runs after readUserInfo, so each launch begins logged out in memory. The access
				// token remains in PlayerPrefs and is sent by the next StartEntrance to rebuild
				// the session.
				ClearUserInfo();
			}

			//If instance already exists and it's not this:
			else if (_instance != this){
				//Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a SWAccessManager.
				Debug.LogError ("ERROR: Multiple SWAccessManager Found");

				// Destroys the whole GameObject, not just this component, so anything else on that
				// object is removed too.
				Destroy(gameObject);    
			}
		}

		/// <summary>
		/// Determines whether this instance is login.
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance is login; otherwise, <c>false</c>.
		/// </returns>
		public bool isLogin() {
			// Reflects only the in-memory session, which Awake clears. It stays false after launch
			// until an entrance or webview login succeeds.
			return userInfo.isLoggedIn ();
		}


		/// <summary>
		/// Gets the type of the user.
		/// </summary>
		/// <returns>
		/// The user type.
		/// </returns>
		public SWUserInfo.UserType getUserType() {
			return userInfo.userType;
		}

		/// <summary>
		/// Gets the user identifier.
		/// </summary>
		/// <returns>
		/// The user identifier.
		/// </returns>
		public string getUserId() {

			// Auto guests get a prefix so their ids are told apart. For example, loginUserId "42"
			// returns "preregguest_42". An empty id is returned unchanged, with no prefix.
			if (getAutoGuest () && !string.IsNullOrEmpty(userInfo.loginUserId)) {
				return "preregguest_" + userInfo.loginUserId;
			} else {
				return userInfo.loginUserId;
			}

		}

		/// <summary>
		/// Gets the access token.
		/// </summary>
		/// <returns>
		/// The access token.
		/// </returns>
		public string getAccessToken() {
			return userInfo.accessToken;
		}

		/// <summary>
		/// Gets the first login type, used to determined if User has registered.
		/// </summary>
		/// <returns><c>true</c> if User has registered; otherwise, <c>false</c>.</returns>
		public bool getLoginFirstInit(){
			return userInfo.isLoginFirstInitLogged;
		}

		/// <summary>
		/// Sets the first login status, used to determined if User has registered.
		/// </summary>
		/// <param name="b">If set to <c>true</c> means User has registered</param>
		public void setLoginFirstInit(bool b){
			// Kept in memory and in PlayerPrefs as 1 or 0. readUserInfo treats only 1 as true, and
			// ClearPlayerPrefs does not delete this key.
			userInfo.isLoginFirstInitLogged = b;

			PlayerPrefs.SetInt("6wIsLoginFirstInit",(userInfo.isLoginFirstInitLogged ? 1 : 0));
		}

		/// <summary>
		/// Gets the registered login type.
		/// </summary>
		/// <returns><c>true</c> if login type is registered account login; otherwise, <c>false</c>.</returns>
		public bool getLoginFirstSuccess(){
			return userInfo.isLoginFirstSuccessLogged;
		}

		/// <summary>
		/// Set the login type to registered.
		/// </summary>
		/// <param name="b">If set to <c>true</c> registered login.</param>
		public void setLoginFirstSuccess(bool b){
			// Stored as 1 or 0 like the first-init flag and likewise left in place by
			// ClearPlayerPrefs.
			userInfo.isLoginFirstSuccessLogged = b;

			PlayerPrefs.SetInt("6wIsLoginFirstSuccess",(userInfo.isLoginFirstSuccessLogged ? 1 : 0));
		}


		/// <summary>
		/// Gets the auto guest.
		/// </summary>
		/// <returns><c>true</c> if this instance is login is Auto Guest; otherwise, <c>false</c>.</returns>
		public bool getAutoGuest(){
			// True only after HandleEntranceJsonFromPreGuest created a guest, and persisted under
			// "6wAutoGuest". It stays true until afterLoginSuccessRealAccount clears it or
			// ClearPlayerPrefs deletes the key.
			return userInfo.isPreRegQuest;
		}

		/// <summary>
		/// Gets the custom user identifier.
		/// </summary>
		/// <returns>
		/// The custom user identifier.
		/// </returns>
		public string getCustomUserId(){
			return userInfo.customUserId;
		}

		/// <summary>
		/// Sets the custom user identifier.
		/// </summary>
		/// <param name='customUserId'>
		/// Custom user identifier.
		/// </param>
		public void setCustomUserId(string customUserId){
			// A logged-in user id alongside a custom id only produces an error log. The custom id
			// is still stored below.
			if (!string.IsNullOrEmpty (userInfo.loginUserId)) {
				SWSDKDebug.LogError ("SWSDK: WARNING, both id existed, please contact cylefen TPM");
			}
			userInfo.customUserId = customUserId;
			PlayerPrefs.SetString("6wCustomUserId",customUserId);
		}

		/// <summary>
		/// Determines whether this instance has its own SDK user identifier.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance is provided custom user identifier; otherwise, <c>false</c>.
		/// </returns>
		public bool isProvidedCustomUserId(){
			// Null and empty both count as not provided. readUserInfo yields an empty string when
			// the key was never saved.
			return (!string.IsNullOrEmpty (userInfo.customUserId));
		}


		/// <summary>
		/// Starts the login entrance.
		/// </summary>
		public void StartEntrance(){
			// Ignored while another flow is in flight, so two entrance coroutines never run at
			// once.
			if (loginFlowDone) {
				loginFlowDone = false;

				// The login-init event is logged only for users who are not auto guests.
				if (!getAutoGuest()) {
					SWSDK.LogLoginInit ();
				}


				// On a first run the key is missing and GetString returns an empty string, which
				// is sent as an empty access_token parameter.
				StartCoroutine (SendEntrance (PlayerPrefs.GetString ("6wAccessToken")));

			} else {
				SWSDKDebug.LogError ("SWAccessManager StartEntrance Error: (loginFlowDone == false)");
			}
		}

		/// <summary>
		/// Starts the login entrance silently, may fail if manual login is needed.
		/// </summary>
		/// <param name='callback'>
		/// Callback.
		/// </param> 
		public void StartEntranceSilent(Action<bool> callback){
			// A silent login reports only through the callback, so a null callback returns before
			// loginFlowDone is touched.
			if (callback == null) {
				SWSDKDebug.LogError ("SWAccessManager StartEntranceSilent Error: (callback == null)");
				return;
			}

			if (loginFlowDone) {
				loginFlowDone = false;

				// Same request as StartEntrance, but the callback makes HandleEntranceJson report
				// true or false instead of raising events or opening a tab.
				StartCoroutine (SendEntrance (PlayerPrefs.GetString ("6wAccessToken"), callback));

			} else {
				SWSDKDebug.LogError ("SWAccessManager StartEntranceSilent Error: (loginFlowDone == false)");
			}
		}

		/// <summary>
		/// Clears login and other PlayerPrefs data.
		/// This function maybe use for logout.
		/// </summary>
		public void ClearPlayerPrefs(){
			// Empties the in-memory session first, then removes the persisted keys. The first-init
			// and first-success flags are not among the deleted keys and survive.
			ClearUserInfo();
			PlayerPrefs.DeleteKey("6wUserId");
			PlayerPrefs.DeleteKey("6wAccessToken");
			PlayerPrefs.DeleteKey("6wInGameUrl");

			PlayerPrefs.DeleteKey("6wCustomUserId");

			PlayerPrefs.DeleteKey ("6wAutoGuest");

			PlayerPrefs.DeleteKey ("6wPlayerServerId");
			PlayerPrefs.DeleteKey ("6wPlayerProfileId");



			// Runs after the keys are removed, so the notification manager sees the logged-out
			// state.
			SWNotificationManager.Instance.UpdateNotificationToken ();
		}

		/// <summary>
		/// Button Event for dranonex Button that redirect to account center.
		/// This function maybe use for Logout.
		/// </summary>
		public void DranoNexButtonCommand () {
			// Auto guests are refused, so this url is never opened for them.
			if (getAutoGuest ()) {
				SWSDKDebug.LogError ("SWSDK: cannot logout auto assigned guest!!!please contact cylefen TPM");
				return;
			}

			// The in-game url is set only by UpdateUserInfo after a successful login. Before that
			// it is empty and the method logs and returns.
			string url = userInfo.ingameUrl;


			if (string.IsNullOrEmpty(url)) {
				SWSDKDebug.LogError ("SWAccessManager DranoNexButtonCommand: swInGameUrl null");
				return;
			}

			SWSDKDebug.Log ("SWAccessManager DranoNexButtonCommand: " + url);

			LoadURL (url);
		}


		/// <summary>
		/// Loads the URL using webview.
		/// </summary>
		/// <param name="url">URL.</param>
		public void LoadURL (string url){
			// Null or empty urls are dropped silently. Otherwise the url goes to LoadWebView,
			// which itself refuses while a tab is already open.
			if (string.IsNullOrEmpty(url)) {
				return;
			}
			LoadWebView (url);
		}

		/// <summary>
		/// Gets the player profile identifier.
		/// Used for webview related.
		/// </summary>
		/// <returns>
		/// The player profile identifier.
		/// </returns>
		public string getPlayerProfileId(){
			return userInfo.playerProfileId;
		}

		/// <summary>
		/// Gets the player server identifier.
		/// Used for webview related.
		/// </summary>
		/// <returns>
		/// The player server identifier.
		/// </returns>
		public string getPlayerServerId(){
			return userInfo.playerServerId;
		}

		/// <summary>
		/// Overload that stores the given server id in memory and under "6wPlayerServerId", the
		/// same as setPlayerServerId.
		/// </summary>
		public void getPlayerServerId (string serverId){
			userInfo.playerServerId = serverId;
			PlayerPrefs.SetString("6wPlayerServerId", serverId);
		}

		/// <summary>
		/// Sets the player profile identifier.
		/// Used for webview related.
		/// </summary>
		/// <param name='playerProfileId'>
		/// Player profile identifier.
		/// </param>
		public void setPlayerProfileId (string playerProfileId){
			userInfo.playerProfileId = playerProfileId;
			PlayerPrefs.SetString("6wPlayerProfileId", playerProfileId);
		}
		/// <summary>
		/// Sets the player server identifier.
		/// Used for webview related.
		/// </summary>
		/// <param name='serverId'>
		/// Server identifier.
		/// </param>
		public void setPlayerServerId (string serverId){
			userInfo.playerServerId = serverId;
			PlayerPrefs.SetString("6wPlayerServerId", serverId);
		}



		/// <summary>
		/// Persists the flag as 1 or 0 under "6wAutoGuest" so it survives restarts through
		/// readUserInfo.
		/// </summary>
		private void setAutoGuest(bool b){
			userInfo.isPreRegQuest = b;

			PlayerPrefs.SetInt("6wAutoGuest",(userInfo.isPreRegQuest ? 1 : 0));
		}

		/// <summary>
		/// Writes PlayerPrefs first, then the in-memory fields. The stored access token is what the
		/// next StartEntrance sends.
		/// </summary>
		private void UpdateUserInfo(string userId, string accessToken, string inGameUrl, bool isVerified){
			PlayerPrefs.SetString("6wUserId",userId);
			PlayerPrefs.SetString("6wAccessToken",accessToken);
			PlayerPrefs.SetString("6wInGameUrl",inGameUrl);

			userInfo.loginUserId = userId;
			userInfo.accessToken = accessToken;
			userInfo.ingameUrl = inGameUrl;

			// Verified replies become Registered. Guest replies and unverified webview tokens
			// become Anonymous.
			userInfo.userType = (isVerified ? SWUserInfo.UserType.Registered : SWUserInfo.UserType.Anonymous);

			// Refreshed after the user id and token change so the notification manager can pick up
			// the new session.
			SWNotificationManager.Instance.UpdateNotificationToken ();
		}

		/// <summary>
		/// Used for ordinary logins. It logs the access and a success event tagged "Registered" or
		/// "Anonymous".
		/// </summary>
		private void afterLoginSuccess(bool isVerified){
			// not create guest
			SWRestApiHelper.LogAccess ();

            SWSDK.LogLoginSuccess(isVerified ? "Registered" : "Anonymous");
        }

		/// <summary>
		/// Used only right after a guest is created. It logs the access but no login-success event.
		/// </summary>
		private void afterLoginSuccessPreGuest(bool isVerified){
			// create guest
			SWRestApiHelper.LogAccess ();
		}

		/// <summary>
		/// Used when an auto guest logs in. Clearing the flag here stops later ids from getting the
		/// prefix and later entrance requests from adding m=guest.
		/// </summary>
		private void afterLoginSuccessRealAccount(bool isVerified){
			//Auto guest -> real account

			setAutoGuest (false);

            SWSDK.LogLoginSuccess(isVerified ? "Registered" : "Anonymous");
        }




		private void readUserInfo(){
			// Get variables from PlayerPrefs
			int loginFirstInitInt = PlayerPrefs.GetInt ("6wIsLoginFirstInit");
			// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install every flag
			// reads as false.
			userInfo.isLoginFirstInitLogged = (loginFirstInitInt == 1);
			int loginFirstSuccessInt = PlayerPrefs.GetInt ("6wIsLoginFirstSuccess");
			userInfo.isLoginFirstSuccessLogged = (loginFirstSuccessInt == 1);


			userInfo.customUserId = PlayerPrefs.GetString ("6wCustomUserId");

			int preRegQuestInt = PlayerPrefs.GetInt ("6wAutoGuest");
			userInfo.isPreRegQuest = (preRegQuestInt == 1);


			userInfo.playerProfileId = PlayerPrefs.GetString ("6wPlayerProfileId");
			userInfo.playerServerId = PlayerPrefs.GetString ("6wPlayerServerId");
		}

		private void ClearUserInfo(){
			userInfo.loginUserId = string.Empty;
			userInfo.accessToken = string.Empty;
			userInfo.ingameUrl = string.Empty;

			userInfo.userType = SWUserInfo.UserType.Anonymous;

			// Resetting the heartbeat timer here ties the heartbeat to the session being cleared.
			SWSDKCore.heartbeatTimer = 0f;
		}

		/// <summary>
		/// Creates a request to the entrance with the given access token
		/// </summary>
		private IEnumerator SendEntrance(string accessToken, Action<bool> silentCallback = null){
			// Relies on languageCodeToString matching the enum order.
			string language = languageCodeToString [(int)languageCode];
			string deviceIdentifier = SWSDKCore.GetGUDID ();
			string deviceModel = SystemInfo.deviceModel;
			string deviceOperatingSystem = SystemInfo.operatingSystem;
			// The platform parameter is a fixed value and does not follow the actual runtime
			// platform.
			string platform = "gp";
            

			//remove https:// if url includes "https://"
			string matchPattern = @"^(?:http(?:s?)://)?(.*)(?:/)?$";

			Match match = Regex.Match (serverURL, matchPattern);

			string sURL = string.Empty;

			if (match.Success) {
				sURL = match.Groups [1].Value;
			}


			string entrance = string.Empty;
			// Auto guests get an extra m=guest parameter. Otherwise the two urls are identical.
			if (getAutoGuest ()) {
				entrance = string.Format (
					"https://"+sURL+"/{0}/entrance?lang={1}&access_token={2}&u={3}&d={4}&o={5}&pf={6}&v={7}&m=guest",
					SWSDKData.Instance.swAppKey,
					Uri.EscapeDataString (language),
					Uri.EscapeDataString (accessToken),
					Uri.EscapeDataString (deviceIdentifier),
					Uri.EscapeDataString (deviceModel),
					Uri.EscapeDataString (deviceOperatingSystem),
					Uri.EscapeDataString (platform),
					Uri.EscapeDataString (SWSDKCore.GetAppVersion ())
				);
			} else {
			entrance = string.Format (
				"https://"+sURL+"/{0}/entrance?lang={1}&access_token={2}&u={3}&d={4}&o={5}&pf={6}&v={7}",
				SWSDKData.Instance.swAppKey,
				Uri.EscapeDataString (language),
				Uri.EscapeDataString (accessToken),
				Uri.EscapeDataString (deviceIdentifier),
				Uri.EscapeDataString (deviceModel),
				Uri.EscapeDataString (deviceOperatingSystem),
				Uri.EscapeDataString (platform),
					Uri.EscapeDataString (SWSDKCore.GetAppVersion ())
				);
			}
			// The logged url includes the escaped access token.
			SWSDKDebug.Log ("SWAccessManager SendEntrance Target Url: " + entrance);

			WWW www = new WWW (entrance);
			// Suspends the coroutine until the request completes. Nothing else clears
			// loginFlowDone meanwhile, so a hanging request keeps every start method blocked.
			yield return www;

			string error = www.error;
			// Network and HTTP errors end the flow here. Silent callers get false, and others get
			// onLoginError.
			if (!string.IsNullOrEmpty (error)){
				SWSDKDebug.LogError (("SWAccessManager SendEntrance WWW Error: " + error));

                if (silentCallback == null) {
                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();
                } else {
					silentCallback (false);
				}

				loginFlowDone = true;

				yield break;
			}

			// A reply that fails to parse or parses to a JSON null takes the error path below.
			// Otherwise HandleEntranceJson decides the outcome and resets loginFlowDone.
			JSONObject json = new JSONObject (www.text, -2, false, false);
			if (!ReferenceEquals (json, null) && !json.IsNull) {
				SWSDKDebug.Log ("SWAccessManager SendEntrance Response: " + www.text);

				HandleEntranceJson (json, silentCallback);
			} else {
				SWSDKDebug.LogError (("SWAccessManager SendEntrance Create Json Error: " + www.text));

                if (silentCallback == null) {
                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();
                } else {
					silentCallback (false);
				}

				loginFlowDone = true;

				yield break;
			}
		}




		public void StartPreRegQuestAccount(){
				
			// Refused while a session token is held in memory. This path raises onLoginError but
			// leaves loginFlowDone unchanged.
			if (! string.IsNullOrEmpty (userInfo.accessToken)) {
					SWSDKDebug.LogError ("SWSDK: Cannot create Guest account when other account already login!!! please contact cylefen TPM");

					onLoginError.Invoke ();
					return;
			}



			if (loginFlowDone) {
				loginFlowDone = false;

				// Sends whatever token is stored, which is normally empty here because the
				// in-memory session was empty.
				StartCoroutine (SendLoginGuest (PlayerPrefs.GetString ("6wAccessToken")));

			} else {
				SWSDKDebug.LogError ("SWAccessManager StartPreRegQuestAccount Error: (loginFlowDone == false)");
			}
		}

		/// <summary>
		/// Create a Pre RegQuest Login without access token
		/// </summary>
		private IEnumerator SendLoginGuest(string accessToken){
			// Builds the same parameters as SendEntrance, but against the loginguest endpoint and
			// without the m=guest marker.
			var language = languageCodeToString [(int)languageCode];
			var deviceIdentifier = SWSDKCore.GetGUDID ();
			var deviceModel = SystemInfo.deviceModel;
			var deviceOperatingSystem = SystemInfo.operatingSystem;
			string platform = "gp";


			//remove https:// if url includes "https://"
			string matchPattern = @"^(?:http(?:s?)://)?(.*)(?:/)?$";

			Match match = Regex.Match (serverURL, matchPattern);

			string sURL = string.Empty;

			if (match.Success) {
				sURL = match.Groups [1].Value;
			}



			string loginguest = string.Format (
				"https://"+sURL+"/{0}/loginguest?lang={1}&access_token={2}&u={3}&d={4}&o={5}&pf={6}&v={7}",
				SWSDKData.Instance.swAppKey,
				Uri.EscapeDataString(language),
				Uri.EscapeDataString(accessToken),
				Uri.EscapeDataString(deviceIdentifier),
				Uri.EscapeDataString(deviceModel),
				Uri.EscapeDataString(deviceOperatingSystem),
				Uri.EscapeDataString(platform),
				Uri.EscapeDataString(SWSDKCore.GetAppVersion())
			);


			SWSDKDebug.Log ("SWAccessManager SendLoginGuest Target Url: " + loginguest);

			WWW www = new WWW (loginguest);
			yield return www;

			string error = www.error;
			// Failures here always raise onLoginError because this flow has no silent variant.
			if (!string.IsNullOrEmpty (error)){
				SWSDKDebug.LogError (("SWAccessManager SendLoginGuest WWW Error: " + error));

                SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                onLoginError.Invoke();

                loginFlowDone = true;

				yield break;
			}

			JSONObject json = new JSONObject (www.text, -2, false, false);
			if (!ReferenceEquals (json, null) && !json.IsNull) {
				SWSDKDebug.Log ("SWAccessManager SendLoginGuest Response: " + www.text);

				// HandleEntranceJsonFromPreGuest accepts only a guest reply and is the sole caller
				// of setAutoGuest(true).
				HandleEntranceJsonFromPreGuest (json);
			} else {
				SWSDKDebug.LogError (("SWAccessManager SendLoginGuest Create Json Error: " + www.text));

                SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                onLoginError.Invoke();

                loginFlowDone = true;

				yield break;
			}
		}


		/// <summary>
		/// Only the results "empty", "verified" and "guest" are handled, compared
		/// case-insensitively. Any other result ends the flow as an error.
		/// </summary>
		private void HandleEntranceJson(JSONObject json, Action<bool> silentCallback = null){
			// Any exception thrown in here, including the one for an unknown result, lands in the
			// catch below. The catch reports failure and resets loginFlowDone.
			try {
				string result = SWSDKCore.JsonParseString (json, "result", true);
				string action = SWSDKCore.JsonParseString (json, "action", true);
				string target = null;
				string accessToken = null;
				string inGameUrl = null;
				ulong userId = 0;

				// Both result and action must be non-empty before any branch is chosen.
				if (string.IsNullOrEmpty (result)) {
					SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: missing result");

                    if (silentCallback == null) {
                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();
                    } else {
						silentCallback (false);
					}

					loginFlowDone = true;
					return;
				}

				if (string.IsNullOrEmpty (action)) {
					SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: missing action");

                    if (silentCallback == null) {
                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();
                    } else {
						silentCallback (false);
					}

					loginFlowDone = true;
					return;
				}

				SWSDKDebug.Log ("SWAccessManager HandleEntranceJson result: " + result + ", action: " + action);

				// A new user with no account. Interactive logins open the redirect target in a tab
				// and stay pending. Silent logins fail at once, because a tab would be needed.
				if (result.ToLower().Equals("empty")) {
					target = SWSDKCore.JsonParseString (json, "target", false);

					if (silentCallback == null) {
						// No loginFlowDone reset on this path. The flow stays open until the tab
						// sends "token" or "close", or WaitLoginTimeout cancels it.
						if (action.ToLower().Equals("redirect") && target != null) {
							LoadURL (target);

							SWSDKDebug.Log ("SWAccessManager HandleEntranceJson Redirecting (new user): " + target);
						} else {
							SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: no redirect target");

                            SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                            onLoginError.Invoke();
                            loginFlowDone = true;
						}
					} else {
						silentCallback (false);

						loginFlowDone = true;
					}

					return;
				}

				if (result.ToLower().Equals("verified")) {
					// Verified replies must carry a uid, while guest replies read it as optional.
					userId = SWSDKCore.JsonParseUlong (json, "uid", true);
					accessToken = SWSDKCore.JsonParseString (json, "access_token", false);
					inGameUrl = SWSDKCore.JsonParseString (json, "ingameurl", false);
					target = SWSDKCore.JsonParseString (json, "target", false);

					SWSDKDebug.Log ("SWAccessManager HandleEntranceJson (verified user) userId: " + userId + ", accessToken: " + (accessToken != null ? "<hidden>" : "null") + ", inGameUrl: " + inGameUrl + ", target: " + target);

					if (silentCallback == null) {
						// Success needs action "none" and both the token and the in-game url.
						// Action "redirect" with a target opens the tab instead, and anything else
						// is an error.
						if (action.ToLower ().Equals ("none") && accessToken != null && inGameUrl != null) {
							UpdateUserInfo (userId.ToString (), accessToken, inGameUrl, true);


							// Checked after UpdateUserInfo has stored this reply's token. An auto
							// guest therefore takes afterLoginSuccessRealAccount, which clears the
							// auto-guest flag.
							if (getAutoGuest () && !string.IsNullOrEmpty (userInfo.accessToken)) {
								afterLoginSuccessRealAccount (true);
							} else {
								afterLoginSuccess (true);
							}

                            SWSDKDebug.Log("SWAccessManager Invoke onLoginSuccess");
                            onLoginSuccess.Invoke();

                            loginFlowDone = true;
						} else if (action.ToLower ().Equals ("redirect") && target != null) {
							SWSDKDebug.Log ("SWAccessManager HandleEntranceJson Redirecting (verified user): " + target);

							LoadURL (target);
						} else {
							SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: invalid response (verified user)");

                            SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                            onLoginError.Invoke();
                            loginFlowDone = true;
						}
					} else {
						// The silent path ignores action. Any reply carrying a token and an
						// in-game url succeeds, and anything else reports false without opening a
						// tab.
						if (accessToken != null && inGameUrl != null) {
							UpdateUserInfo (userId.ToString (), accessToken, inGameUrl, true);


							if (getAutoGuest () && !string.IsNullOrEmpty (userInfo.accessToken)) {
								afterLoginSuccessRealAccount (true);
							} else {
								afterLoginSuccess (true);
							}

							silentCallback (true);
						} else {
							silentCallback (false);
						}


						loginFlowDone = true;
					}

					return;
				}
				
				if (result.ToLower().Equals("guest")) {
					// A missing uid leaves userId at 0, which is then stored as the id "0".
					userId = SWSDKCore.JsonParseUlong (json, "uid", false);
					accessToken = SWSDKCore.JsonParseString (json, "access_token", false);
					inGameUrl = SWSDKCore.JsonParseString (json, "ingameurl", false);
					target = SWSDKCore.JsonParseString (json, "target", false);

					SWSDKDebug.Log ("SWAccessManager HandleEntranceJson (guest) userId: " + userId + ", accessToken: " + (accessToken != null ? "<hidden>" : "null") + ", inGameUrl: " + inGameUrl + ", target: " + target);
					// Read before UpdateUserInfo stores this response's token: an auto guest becomes a
					// real account only when a session was already held in memory.
					bool heldSession = !string.IsNullOrEmpty (userInfo.accessToken);

					if (silentCallback == null) {
						// Same decision as the verified branch, but the user is stored as
						// Anonymous.
						if (action.ToLower().Equals("none") && accessToken != null && inGameUrl != null) {
							UpdateUserInfo (userId.ToString (), accessToken, inGameUrl, false);


							if (getAutoGuest () && heldSession) {
								afterLoginSuccessRealAccount (false);
							} else {
								afterLoginSuccess (false);
							}

                            SWSDKDebug.Log("SWAccessManager Invoke onLoginSuccess");
                            onLoginSuccess.Invoke();
                            loginFlowDone = true;
						} else if (action.ToLower().Equals("redirect") && target != null) {
							SWSDKDebug.Log ("SWAccessManager HandleEntranceJson Redirecting (guest): " + target);

							LoadURL (target);
						} else {
							SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: invalid response (guest)");

                            SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                            onLoginError.Invoke();
                            loginFlowDone = true;
						}
					} else {
						if (accessToken != null && inGameUrl != null) {
							UpdateUserInfo (userId.ToString (), accessToken, inGameUrl, false);


							if (getAutoGuest () && heldSession) {
								afterLoginSuccessRealAccount (false);
							} else {
								afterLoginSuccess (false);
							}

							silentCallback (true);
						} else {
							silentCallback (false);
						}

						loginFlowDone = true;
					}

					return;
				}

				// Reached only when result matched none of the three names. The throw routes it to
				// the catch's error handling.
				throw new Exception ("SWAccessManager HandleEntranceJson Error: unknown result " + result);
			} catch (Exception exception) {
				SWSDKDebug.LogError (exception.Message);

				if (silentCallback == null) {
                SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                onLoginError.Invoke();
                } else {
					silentCallback (false);
				}

				loginFlowDone = true;
			}
		}


		private void HandleEntranceJsonFromPreGuest(JSONObject json){
			try {
				string result = SWSDKCore.JsonParseString (json, "result", true);
				string action = SWSDKCore.JsonParseString (json, "action", true);
				string target = null;
				string accessToken = null;
				string inGameUrl = null;
				ulong userId = 0;

				if (string.IsNullOrEmpty(result)) {
					SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: missing result");
					

                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();

                    loginFlowDone = true;
					return;
				}

				if (string.IsNullOrEmpty(action)) {
					SWSDKDebug.LogError ("SWAccessManager HandleEntranceJsonMGuest Error: missing action");


                    SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                    onLoginError.Invoke();

                    loginFlowDone = true;
					return;
				}

				SWSDKDebug.Log ("SWAccessManager HandleEntranceJsonMguest result: " + result + ", action: " + action);

				// A new-user reply cannot create a guest. It fails without opening any tab.
				if (result.ToLower().Equals("empty")) {
					onLoginError.Invoke ();
					loginFlowDone = true;
					return;
				}

				// A verified reply is refused here too, so this flow only ever produces Anonymous
				// users.
				if (result.ToLower().Equals("verified")) {
					//cannot verified guest
					onLoginError.Invoke ();
					loginFlowDone = true;
					return;
				}

				if (result.ToLower().Equals("guest")) {
					userId = SWSDKCore.JsonParseUlong (json, "uid", false);
					accessToken = SWSDKCore.JsonParseString (json, "access_token", false);
					inGameUrl = SWSDKCore.JsonParseString (json, "ingameurl", false);
					target = SWSDKCore.JsonParseString (json, "target", false);

					SWSDKDebug.Log ("SWAccessManager HandleEntranceJsonMguest (guest) userId: " + userId + ", accessToken: " + (accessToken != null ? "<hidden>" : "null") + ", inGameUrl: " + inGameUrl + ", target: " + target);

					// Only action "none" with a token and an in-game url creates the guest. A
					// redirect reply also fails, because this flow never opens a tab.
					if (action.ToLower().Equals("none") && accessToken != null && inGameUrl != null) {
						// The auto-guest flag is stored only once the guest exists, before the
						// session, so SendEntrance later adds m=guest and getUserId adds its prefix.
						setAutoGuest (true);
						UpdateUserInfo (userId.ToString (), accessToken, inGameUrl, false);



						afterLoginSuccessPreGuest (false);

                        SWSDKDebug.Log("SWAccessManager Invoke onLoginSuccess");
                        onLoginSuccess.Invoke();

                        loginFlowDone = true;
					} else if (action.ToLower().Equals("redirect") && target != null) {
                        onLoginError.Invoke();

                        loginFlowDone = true;
					} else {
						SWSDKDebug.LogError ("SWAccessManager HandleEntranceJson Error: invalid response (guest)");

                        SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                        onLoginError.Invoke();

                        loginFlowDone = true;
					}

					return;
				}

				throw new Exception ("SWAccessManager HandleEntranceJson Error: unknown result " + result);
			} catch (Exception exception) {
				SWSDKDebug.LogError (exception.Message);

                SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                onLoginError.Invoke();

                loginFlowDone = true;
			}
		}
			
		private void OnHandleWebview(string webviewResponse){
			SWSDKDebug.Log ("SWAccessManager OnHandleWebview response: " + webviewResponse);

			int anchorIndex = webviewResponse.IndexOf ('#');
			// IndexOf returns -1 when "://" is missing, so pathIndex becomes 2. The ">= 3" checks
			// below treat that as no path.
			int pathIndex = webviewResponse.IndexOf ("://")+3;
			string path = null;

			if (anchorIndex >= 0) {
				if (pathIndex >= 3) {
					path = webviewResponse.Substring (pathIndex, anchorIndex - pathIndex);
				}
				// Only the text after '#' is parsed as parameters. Without a '#', the whole rest
				// becomes the path and no parameters are read.
				webviewResponse = webviewResponse.Substring (anchorIndex + 1);
			} else if (pathIndex >= 3) {
				path = webviewResponse.Substring (pathIndex);
				webviewResponse = string.Empty;
			}

			string[] queries = webviewResponse.Split('&');
			Dictionary<string, string> dict = new Dictionary<string, string>();

			foreach (string query in queries) {
				string[] queryParts = query.Split ('=');

				// Pairs that do not split into exactly two parts are skipped, for example "a=b=c"
				// or "flag". A repeated key makes Dictionary.Add throw.
				if (queryParts.Length == 2) {
					dict.Add (queryParts [0], queryParts [1]);
				}
			}

			if (path != null) {
				switch (path) {
				case "token": {
						// A token reply is ignored when no login is in flight, so a late or
						// repeated reply cannot overwrite a finished session.
						if (!loginFlowDone) {
							string userId = null;
							string accessToken = null;
							string inGameUrl = null;
							string type = null;

							if (dict.TryGetValue ("access_token", out accessToken)) {
								SWSDKDebug.Log ("SWAccessManager OnHandleWebview accessToken: <hidden>");
							} else {
								SWSDKDebug.LogError ("SWAccessManager OnHandleWebview Error: cannot get accessToken");
							}

							if (dict.TryGetValue ("uid", out userId)) {
								ulong id = 0;

								// A uid that is not a valid ulong is discarded, which makes the
								// login fail below.
								if (ulong.TryParse (userId, out id)){
									SWSDKDebug.Log ("SWAccessManager OnHandleWebview userId: " + userId);
								} else {
									SWSDKDebug.LogError ("SWAccessManager OnHandleWebview Error: cannot get userId");
									userId = null;
								}
							} else {
								SWSDKDebug.LogError ("SWAccessManager OnHandleWebview Error: cannot get userId");
							}

							if (dict.TryGetValue ("ingameurl", out inGameUrl)) {
								// The in-game url is escaped inside the parameter string, so it is
								// unescaped before being stored.
								inGameUrl = WWW.UnEscapeURL (inGameUrl);
								SWSDKDebug.Log ("SWAccessManager OnHandleWebview ingameUrl: " + inGameUrl);
							} else {
								SWSDKDebug.LogError ("SWAccessManager OnHandleWebview Error: cannot get ingameurl");
							}

							if (dict.TryGetValue ("type", out type)) {
								SWSDKDebug.Log ("SWAccessManager OnHandleWebview type: " + type);
							} else {
								SWSDKDebug.LogError ("SWAccessManager OnHandleWebview Error: cannot get type");
							}
							
							// User id, token and in-game url must all be present for success. The
							// type is optional, and a missing or unrecognised type stores the user
							// as Anonymous.
							if (! string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(accessToken) && ! string.IsNullOrEmpty(inGameUrl))  {
                                UpdateUserInfo(userId, accessToken, inGameUrl, type != null && type.ToLower().Equals("verified"));

								SWSDKDebug.Log("SWAccessManager Invoke onLoginSuccess");

                                // Unlike HandleEntranceJson, any auto guest logging in through the
                                // tab is treated as moving to a real account.
                                if (getAutoGuest ()) {
									afterLoginSuccessRealAccount (type != null && type.ToLower().Equals("verified"));
								} else {

									afterLoginSuccess (type != null && type.ToLower().Equals("verified"));
								}

                                onLoginSuccess.Invoke();
                            }
							else
							{
                                SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                                onLoginError.Invoke();
                            }

							loginFlowDone = true;
						} else {
							SWSDKDebug.LogError ("SWAccessManager OnHandleWebview received token while not logging in");
						}
						break;
					}
				case "close": {
						// A close while a login is pending counts as a login error, not a
						// cancellation. A close at any other time is reported as a normal tab
						// close.
						if (!loginFlowDone){
                            SWSDKDebug.Log("SWAccessManager Invoke onLoginError");
                            onLoginError.Invoke();
                        } else {
                            SWSDKDebug.Log("SWAccessManager Invoke onWebviewClosed");
                            onWebviewClosed.Invoke();
                        }

                        loginFlowDone = true;

						break;
					}
				case "logout": {
						// A logout reply wipes the session and its saved keys, then resets
						// loginFlowDone regardless of its previous value.
						ClearPlayerPrefs ();

                        SWSDKDebug.Log("SWAccessManager Invoke onLogoutSuccess");
                        onLogoutSuccess.Invoke();

                        loginFlowDone = true;

						break;
					}
				default: {
						SWSDKDebug.LogError ("SWAccessManager OnHandleWebview invalid response");

						break;
					}
				}
			} else {
				SWSDKDebug.LogError ("SWAccessManager OnHandleWebview invalid response");
			}
		}

		private static AndroidJavaRunnable dismissRunnable;

		private void DisplayChromeCustomTabs(string url) {
			// The Java call is posted to the Android UI thread through the current activity. The
			// flag decides whether the Java side may use custom tabs.
			SWSDKCore.currentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
				customTabsActivity.CallStatic ("startActivityWithUrl", url, useChromeCustomTabs);
			}));
		}

		private void DismissChromeCustomTabs() {
			// Creates the runnable on first use and reuses it on every later call, since it
			// captures nothing per call.
			SWSDKCore.currentActivity.Call("runOnUiThread", (dismissRunnable ?? (dismissRunnable = new AndroidJavaRunnable(() => {
				customTabsActivity.CallStatic ("stopActivity");
			}))));
		}


		//Below is webview-related
		private void LoadWebView(string webViewUrl) {
			SWSDKDebug.Log ("SWAccessManager LoadWebView: " + webViewUrl);

			// Only one tab at a time. A second request while one is open is logged and dropped,
			// and no onWebviewStarted fires.
			if (!webviewOpened) {
				webviewOpened = true;

				DisplayChromeCustomTabs (webViewUrl);

				SWSDKDebug.Log("SWAccessManager Invoke onWebviewStarted");
                onWebviewStarted.Invoke();
			} else {
				SWSDKDebug.LogError ("SWAccessManager LoadWebView error: webview already started");
			}

		}

		private void OnWebViewFinished(){
			SWSDKDebug.Log ("SWAccessManager OnWebViewFinished");

			if (!webviewOpened) {
				return;
			}

			// If the tab finished while a login is still pending, the "token" reply may still be
			// on its way, so the outcome waits instead of being decided now.
			if (!loginFlowDone) {
				//wait for login flow done

				if (loginTimeoutCorout == null) {
					loginTimeoutCorout = StartCoroutine (WaitLoginTimeout ());
				}

			} else {
				// With no login pending, the close is reported immediately.
				webviewOpened = false;

				SWSDKDebug.Log("SWAccessManager Invoke onWebviewClosed");
                onWebviewClosed.Invoke();
			}
		}

		private IEnumerator WaitLoginTimeout(){
			SWSDKDebug.Log ("SWAccessManager WaitLoginTimeout");

			var totalTime = 0f;

			var timeOut = 1f;

			// Polls once per frame until loginFlowDone turns true or about one second of deltaTime
			// has passed. At 60 frames per second that is roughly 60 checks.
			while (totalTime < timeOut) {
				if (loginFlowDone) {
					break;
				}

				yield return new WaitForEndOfFrame ();
				totalTime += Time.deltaTime;
			}

			// With no "token" or "close" reply in time, the pending login is reported as cancelled
			// and the flag is reset.
			if (!loginFlowDone) {
				//login not done
				//Treat as login cancelled
				SWSDKDebug.Log ("SWAccessManager WaitLoginTimeout no response, assume login cancelled");
				SWSDKDebug.Log ("SWAccessManager Invoke onLoginCancelled");
				onLoginCancelled.Invoke ();
				loginFlowDone = true;
			}


			// Closes the tab state in either outcome. If a "close" reply already raised
			// onWebviewClosed, this raises it again.
			if (webviewOpened) {
				webviewOpened = false;

				SWSDKDebug.Log ("SWAccessManager Invoke onWebviewClosed");
				onWebviewClosed.Invoke ();
			}

			// Cleared last so OnWebViewFinished can start a new wait next time.
			loginTimeoutCorout = null;
		}

		/// <summary>
		/// Language enum for authentication server.
		/// </summary>
		public enum LanguageCode{
			/// <summary>
			/// Chinese
			/// </summary>
			ZH_TW,
			/// <summary>
			/// English
			/// </summary>
			EN_US,
			/// <summary>
			/// Japanese
			/// </summary>
			JA_JP,
		}


    }

}
