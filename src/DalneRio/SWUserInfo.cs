/*
 * Holds one user's ids, token, first-login flags and kind in plain fields; strings start empty and
 * the kind starts as Anonymous.
 */
namespace DalneRio {
	/// <summary>
	/// The signed-in user as the SDK holds it in memory.
	/// </summary>
	public class SWUserInfo {
		public enum UserType {
			Anonymous,
			Registered,
			Guest,
		}

		public string loginUserId = string.Empty;
		public string customUserId = string.Empty;
		public string accessToken = string.Empty;
		public string ingameUrl = string.Empty;
		public string playerProfileId = string.Empty;
		public string playerServerId = string.Empty;
		public bool isLoginFirstInitLogged;
		public bool isLoginFirstSuccessLogged;
		public bool isPreRegQuest;
		public UserType userType = UserType.Anonymous;

		/// <summary>
		/// True only when both the login id and the access token are non-empty; an id without a
		/// token counts as logged out.
		/// </summary>
		public bool isLoggedIn () {
			return !string.IsNullOrEmpty (loginUserId) && !string.IsNullOrEmpty (accessToken);
		}
	}
}
