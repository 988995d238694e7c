/*
 * Pins the plugin's behaviour where it is unsupported: the flag is false and Create returns null
 * with or without a level.
 */
namespace Seltalio.WP8.Facebook.Tests
{
	using Xunit;

	public class PluginTests
	{
		[Fact]
		public void IsNotSupportedOnThisPlatform ()
		{
			Assert.False (Plugin.isSupported);
		}

		[Fact]
		public void CreateReturnsNullWithDefaultAndGivenLevel ()
		{
			Assert.Null (Plugin.Create ());
			Assert.Null (Plugin.Create (LogLevel.Verbose));
		}

		[Fact]
		public void LogLevelsRiseWithSeverityFromTwoToSeven ()
		{
			// The order matters: Verbose through Assert must map to 2 through 7 in turn.
			Assert.Equal (new[] { 2, 3, 4, 5, 6, 7 }, new[] { (int)LogLevel.Verbose, (int)LogLevel.Debug, (int)LogLevel.Info, (int)LogLevel.Warn, (int)LogLevel.Error, (int)LogLevel.Assert });
		}
	}
}
