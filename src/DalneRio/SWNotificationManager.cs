using UnityEngine;
using UnityEngine.Events;

namespace DalneRio {
	/// <summary>
	/// Holds the device's push token and hands it to the listeners of onReceiveNotificationToken:
	/// when the device delivers it, and again whenever the signed-in user changes.
	/// </summary>
	public class SWNotificationManager : MonoBehaviour {
		public static SWNotificationManager Instance { get; private set; }

		public UnityEvent<string> onReceiveNotificationToken = new UnityEvent<string> ();

		private string token;

		void Awake () {
			if (Instance == null) {
				Instance = this;
			}
		}

		/// <summary>Asks the device for the push token.</summary>
		public void RequestNotification () {
			NativeHelper.InitRemoteNotification (OnToken);
		}

		private void OnToken (string newToken) {
			token = newToken;
			SWSDKDebug.Log ("SWNotificationManager token received");
			onReceiveNotificationToken.Invoke (newToken);
		}

		/// <summary>The user changed: the token is handed on again for the new user.</summary>
		public void UpdateNotificationToken () {
			if (token != null) {
				onReceiveNotificationToken.Invoke (token);
			}
		}
	}
}
