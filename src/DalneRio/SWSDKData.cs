/*
 * Keeps the SDK's settings in one object made on first use. The first read of Instance loads the
 * SWSDKData text resource and deserializes it into the public fields below; without that resource
 * every field keeps its default (null, false or 0). Every later read returns that same object, so
 * the resource is read only once.
 */
using System.Text.Json;
using UnityEngine;

namespace DalneRio {
	/// <summary>
	/// The account SDK's settings, read once from Resources/SWSDKData.
	/// </summary>
	public class SWSDKData {
		private static SWSDKData _instance;

		public static SWSDKData Instance {
			get {
				if (_instance == null) {
					TextAsset asset = Resources.Load<TextAsset> ("SWSDKData");
					// IncludeFields is needed because the settings are public fields rather than
					// properties; without it System.Text.Json would fill none of them.
					_instance = asset == null ? new SWSDKData ()
						: JsonSerializer.Deserialize<SWSDKData> (asset.text, new JsonSerializerOptions { IncludeFields = true });
				}
				return _instance;
			}
		}

		/// <summary>
		/// JSON keys must match these field names exactly, since the options leave name matching
		/// case-sensitive; a missing key keeps the field's default.
		/// </summary>
		public string swAppKey;
		public string swIOSAppId;
		public string swAndroidAppId;
		public string urlScheme;
		public bool debugOn;
		public string iosAppId;
		public string iOSBundleVersion;
		public string iOSBundleShortVersionString;
		public string androidVersionName;
		public int androidVersionCode;
		public bool enableExternalStorage;
		public bool enableReadPhoneState;
		public bool enableHelpshift;
		public bool enableAdjust;
		public string adjustAppToken;
		public bool adjustSandboxMode;
		public bool enableAppsFlyer;
		public string appsFlyerDevKey;
		public bool enableFacebook;
		public bool enableFox;
		public string foxIOSAppId;
		public string foxIOSAppKey;
		public string foxIOSAppSalt;
		public string foxAndroidAppId;
		public string foxAndroidAppKey;
		public string foxAndroidAppSalt;
		public bool enablePartyTrack;
		public string partytrackIOSAppId;
		public string partytrackIOSAppKey;
		public string partytrackAndroidAppId;
		public string partytrackAndroidAppKey;
		public bool enableManifestMod;
		public bool enableGCMMod;
		public bool enableDelegateSwizzling;
	}
}
