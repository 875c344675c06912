using System;
using System.Collections;
using UnityEngine;

namespace DalneRio {
	/// <summary>
	/// Cross-sell: counts sessions, asks the account server for an offer at most once per cooldown
	/// and shows it as an alert whose button opens the offer's link.
	/// </summary>
	public class SWXSellManager : MonoBehaviour {
		private const string xsellUrl = "https://account-api.cylefen.com/v1/{0}/xsell?u={1}&s={2}";
		private const string sessionsKey = "6wXSellSessions";
		private const string lastRequestKey = "6wXSellLastRequest";

		public static SWXSellManager Instance { get; private set; }

		void Awake () {
			if (Instance == null) {
				Instance = this;
			}
		}

		public void TrackSession () {
			PlayerPrefs.SetInt (sessionsKey, PlayerPrefs.GetInt (sessionsKey) + 1);
		}

		public void XSellRequest () {
			long now = SWSDKCore.GetCurrentTimeStamp ();
			if (now - long.Parse (PlayerPrefs.GetString (lastRequestKey, "0")) < SWSDKCore.xsellCooldown) {
				SWSDKDebug.Log ("SWXSellManager XSellRequest: cooling down");
				return;
			}
			PlayerPrefs.SetString (lastRequestKey, now.ToString ());
			StartCoroutine (Request (string.Format (xsellUrl, SWSDKData.Instance.swAppKey,
				Uri.EscapeDataString (SWSDKCore.GetGUDID ()), PlayerPrefs.GetInt (sessionsKey))));
		}

		private IEnumerator Request (string url) {
			WWW www = new WWW (url);
			yield return www;
			JSONObject json = new JSONObject (www.text);
			if (!string.IsNullOrEmpty (www.error) || json.IsNull || SWSDKCore.JsonParseString (json, "result") != "offer") {
				SWSDKDebug.Log ("SWXSellManager XSellRequest: no offer " + www.error);
				yield break;
			}
			ShowXSell (SWSDKCore.JsonParseString (json, "title"), SWSDKCore.JsonParseString (json, "content"),
				SWSDKCore.JsonParseString (json, "aTitle"), SWSDKCore.JsonParseString (json, "aContent"));
		}

		/// <summary>Shows the offer; its button (aTitle) opens the link aContent.</summary>
		public void ShowXSell (string title, string content, string aTitle, string aContent) {
			NativeHelper.ShowAlert (title, content, aTitle, () => Application.OpenURL (aContent));
		}
	}
}
