using System.Collections;
using DalneRio;
using UnityEngine;

/// <summary>
/// The account SDK's entry object: sends tracking requests and logs the first login events once
/// per install.
/// </summary>
public class SWSDK : MonoBehaviour {
	private static SWSDK instance;

	void Awake () {
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad (gameObject);
		}
	}

	/// <summary>Logged once per install, when the first login starts.</summary>
	public static void LogLoginInit () {
		if (!SWAccessManager.Instance.getLoginFirstInit ()) {
			SWSDKDebug.Log ("SWSDK LogLoginInit");
			SWAccessManager.Instance.setLoginFirstInit (true);
		}
	}

	/// <summary>Logged once per install, at the first successful login.</summary>
	public static void LogLoginSuccess (string type) {
		if (!SWAccessManager.Instance.getLoginFirstSuccess ()) {
			SWSDKDebug.Log ("SWSDK LogLoginSuccess: " + type);
			SWAccessManager.Instance.setLoginFirstSuccess (true);
		}
	}

	public static void SendUrlRequest (string url, string tag) {
		instance.StartCoroutine (Send (url, tag));
	}

	static IEnumerator Send (string url, string tag) {
		WWW www = new WWW (url);
		yield return www;
		if (string.IsNullOrEmpty (www.error)) {
			SWSDKDebug.Log (tag + " done: " + www.text);
		} else {
			SWSDKDebug.LogError (tag + " error: " + www.error);
		}
	}
}
