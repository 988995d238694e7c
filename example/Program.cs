/*
 * Checks the support flag before creating the plugin, then starts a login whose callback prints
 * either cancellation or the user ID.
 */
namespace Seltalio.WP8.Facebook.Example
{
	using System;

	static class Program
	{
		static void Main ()
		{
			// Create runs only when isSupported is true, and a null plugin from either branch ends
			// the program early.
			IPlugin plugin = Plugin.isSupported ? Plugin.Create () : null;
			if (plugin == null) {
				Console.WriteLine ("Facebook is not supported here.");
				return;
			}
			plugin.LogIn ("public_profile", 0, (accessToken, wasCanceled) =>
				Console.WriteLine (wasCanceled ? "Login canceled." : "Logged in as " + accessToken.userID));
		}
	}
}
