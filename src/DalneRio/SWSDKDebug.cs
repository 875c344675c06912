using UnityEngine;

namespace DalneRio {
	/// <summary>
	/// The SDK's log: messages follow SWSDKData.debugOn, errors are always written.
	/// </summary>
	public static class SWSDKDebug {
		public static void Log (string message) {
			if (SWSDKData.Instance.debugOn) {
				Debug.Log (message);
			}
		}

		public static void LogError (string message) {
			Debug.LogError (message);
		}
	}
}
