/*
 * Declares the contract for a Facebook login and Graph API plugin: an IPlugin exposes the current
 * token and profile, raises events when they change, and reports asynchronous login and request
 * results through callback delegates. Here, Plugin reports that the platform is unsupported and
 * hands out no instance, so callers should check isSupported or test Create's result for null
 * before use.
 */
namespace Seltalio.WP8.Facebook
{
	using System;

	public interface IPlugin
	{
		LogLevel logLevel { get; set; }
		IAccessToken accessToken { get; }
		IProfile profile { get; }
		bool isLoggingIn { get; }

		event AccessTokenChangedHandler accessTokenChanged;
		event ProfileChangedHandler profileChanged;

		void LogIn (string permissions, int loginBehaviour, LogInCompleteHandler onComplete);
		void LogOut ();
		void GraphRequest (string graphPath, object parameters, GraphRequestCompleteHandler onComplete);
		void UploadPhotoRequest (string graphPath, System.IO.Stream imageData, string contentType, string filename, string caption, GraphRequestCompleteHandler onComplete);
	}

	public interface IAccessToken
	{
		string appID { get; }
		string userID { get; }
		string tokenString { get; }
		DateTime expirationDate { get; }
		DateTime refreshDate { get; }
		string[] permissions { get; }
		string[] declinedPermissions { get; }
	}

	public interface IProfile
	{
		string userID { get; }
		string firstName { get; }
		string middleName { get; }
		string lastName { get; }
		string name { get; }
		string linkUrl { get; }
	}

	public delegate void AccessTokenChangedHandler (bool didChangeUserId, IAccessToken oldAccessToken, IAccessToken newAccessToken);
	public delegate void ProfileChangedHandler (IProfile oldProfile, IProfile newProfile);
	public delegate void LogInCompleteHandler (IAccessToken accessToken, bool wasCanceled);
	/// <summary>
	/// Graph results reach the callback as a raw JSON string, which the caller parses.
	/// </summary>
	public delegate void GraphRequestCompleteHandler (string resultJson);

	/// <summary>
	/// Values start at 2 and rise with severity, from Verbose up to Assert.
	/// </summary>
	public enum LogLevel
	{
		Verbose = 2,
		Debug = 3,
		Info = 4,
		Warn = 5,
		Error = 6,
		Assert = 7
	}

	public static class Plugin
	{
		public static bool isSupported {
			get { return false; }
		}

		/// <summary>
		/// Ignores logLevel and returns null, which matches isSupported being false.
		/// </summary>
		public static IPlugin Create (LogLevel logLevel = LogLevel.Warn)
		{
			return null;
		}
	}
}
