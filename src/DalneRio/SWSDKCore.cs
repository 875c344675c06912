using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DalneRio {
	/// <summary>
	/// The account SDK's core: device and app ids, the PlayerPrefs keys, JSON parse helpers, level
	/// durations and the heartbeat, which sends a tracking heartbeat every 120 s of play.
	/// </summary>
	public class SWSDKCore : MonoBehaviour {

		public const string androidGCMProjectNumber = "";
		public const float heartbeatInterval = 120f;
		public const float xsellCooldown = 86400f;

		// PlayerPrefs keys of the SDK.
		public const string swUserId = "6wUserId";
		public const string swAccessToken = "6wAccessToken";
		public const string swInGameUrl = "6wInGameUrl";
		public const string swLocalDeviceId = "6wLocalDeviceId";
		public const string swLevelDurations = "6wLevelDurations";
		public const string swIsLoginFirstInit = "6wIsLoginFirstInit";
		public const string swIsLoginFirstSuccess = "6wIsLoginFirstSuccess";
		public const string swCustomUserId = "6wCustomUserId";
		public const string swPlayerProfileId = "6wPlayerProfileId";
		public const string swPlayerServerId = "6wPlayerServerId";
		public const string swAutoGuest = "6wAutoGuest";

		/// <summary>Seconds of play since the last heartbeat.</summary>
		public static float heartbeatTimer;

		private static AndroidJavaClass _unityClass;
		public static AndroidJavaClass unityClass {
			get {
				if (_unityClass == null) {
					_unityClass = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				}
				return _unityClass;
			}
		}

		public static AndroidJavaObject currentActivity {
			get { return unityClass.GetStatic<AndroidJavaObject> ("currentActivity"); }
		}

		void Update () {
			heartbeatTimer += Time.unscaledDeltaTime;
			if (heartbeatTimer >= heartbeatInterval) {
				heartbeatTimer -= heartbeatInterval;
				SWRestApiHelper.Heartbeat ();
				LevelDurationsHeartbeat ();
			}
		}

		public static string GetDeviceType () {
			return NativeHelper.isAndroid ? "android" : "ios";
		}

		public static string GetAppVersion () {
			return Application.version;
		}

		public static long GetCurrentTimeStamp () {
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
		}

		public static string GetGUDID () {
			return GetLocalDeviceId ();
		}

		/// <summary>No advertising id is read on this platform.</summary>
		public static string GetADID () {
			return string.Empty;
		}

		public static string GetUDID () {
			return SystemInfo.deviceUniqueIdentifier;
		}

		public static string GetVID () {
			return GetLocalDeviceId ();
		}

		/// <summary>An id made once on this install and kept in PlayerPrefs.</summary>
		public static string GetLocalDeviceId () {
			string id = PlayerPrefs.GetString (swLocalDeviceId);
			if (string.IsNullOrEmpty (id)) {
				id = Guid.NewGuid ().ToString ("N");
				PlayerPrefs.SetString (swLocalDeviceId, id);
			}
			return id;
		}

		static Dictionary<string, int> ReadLevelDurations () {
			return PlayerPrefs.GetString (swLevelDurations).Split (new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.Select (p => p.Split ('=')).Where (p => p.Length == 2)
				.ToDictionary (p => p [0], p => int.Parse (p [1]));
		}

		static void WriteLevelDurations (Dictionary<string, int> durations) {
			PlayerPrefs.SetString (swLevelDurations, string.Join (";", durations.Select (p => p.Key + "=" + p.Value)));
		}

		/// <summary>Adds one heartbeat interval to every level duration being measured.</summary>
		public static void LevelDurationsHeartbeat () {
			var durations = ReadLevelDurations ();
			foreach (var key in durations.Keys.ToList ()) {
				durations [key] += (int)heartbeatInterval;
			}
			WriteLevelDurations (durations);
		}

		/// <summary>Seconds measured for the category; 0 when it is not measured.</summary>
		public static int GetLevelDuration (string _category) {
			int duration;
			return _category != null && ReadLevelDurations ().TryGetValue (_category, out duration) ? duration : 0;
		}

		/// <summary>Starts measuring the category from 0, and restarts every category under it.</summary>
		public static void ResetLevelDuration (string _prefix) {
			var durations = ReadLevelDurations ();
			foreach (var key in durations.Keys.Where (k => k.StartsWith (_prefix)).ToList ()) {
				durations [key] = 0;
			}
			durations [_prefix] = 0;
			WriteLevelDurations (durations);
		}

		/// <summary>True when the purchase check answered "ok" for this purchase's uuid.</summary>
		public static bool VerifyPurchaseParseResult (string uuid, WWW www) {
			if (www == null || !string.IsNullOrEmpty (www.error)) {
				return false;
			}
			JSONObject json = new JSONObject (www.text);
			return !json.IsNull && JsonParseString (json, "uuid") == uuid
				&& "ok".Equals (JsonParseString (json, "result"), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The node itself without a key, else its field. A missing field throws when combine is true
		/// (the field must be there) and gives null otherwise.
		/// </summary>
		static JSONObject Field (JSONObject _node, string _key, bool _combine) {
			if (_node == null) {
				throw new ArgumentNullException ("_node");
			}
			JSONObject field = _key == null ? _node : _node [_key];
			if ((field == null || field.IsNull) && _combine) {
				throw new KeyNotFoundException ("SWSDKCore: missing field " + _key);
			}
			return field == null || field.IsNull ? null : field;
		}

		public static int JsonParseInt (JSONObject _node, string _key = null, bool _combine = false) {
			JSONObject field = Field (_node, _key, _combine);
			if (field == null) {
				return 0;
			}
			return field.type == JSONObject.Type.STRING ? int.Parse (field.str) : (int)field.n;
		}

		public static ulong JsonParseUlong (JSONObject _node, string _key = null, bool _combine = false) {
			JSONObject field = Field (_node, _key, _combine);
			if (field == null) {
				return 0;
			}
			return field.type == JSONObject.Type.STRING ? ulong.Parse (field.str) : checked((ulong)field.n);
		}

		public static string JsonParseString (JSONObject _node, string _key = null, bool _combine = false) {
			JSONObject field = Field (_node, _key, _combine);
			if (field == null) {
				return null;
			}
			return field.type == JSONObject.Type.STRING ? field.str : field.ToString ();
		}

		public static List<JSONObject> JsonParseArray (JSONObject _node, string _key = null, bool _combine = false) {
			JSONObject field = Field (_node, _key, _combine);
			return field != null && field.type == JSONObject.Type.ARRAY ? field.list : null;
		}

		public static JSONObject JsonParseObject (JSONObject _node, string _key = null, bool _combine = false) {
			JSONObject field = Field (_node, _key, _combine);
			return field != null && field.type == JSONObject.Type.OBJECT ? field : null;
		}

		public static Type[] GetAllSubTypes (Type _tp) {
			return AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ()).Where (t => t.IsSubclassOf (_tp)).ToArray ();
		}
	}
}
