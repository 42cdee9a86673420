/*
 * Round-trips one uniquely named key through the shared config manager: set, save, read back with
 * surrounding spaces trimmed, abandon pending changes, then remove and save so the file is left as
 * found.
 */
using System;
using gallelia.Utilities;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
	public class AppConfigManagerTests
	{
		[Fact]
		public void SetValueSaveAndGetValueOnTheProgramsConfigFile()
		{
			AppConfigManager config = AppConfigManager.GetConfigManager();
			string key = "TestKey" + Guid.NewGuid().ToString("N");

			config.SetValue(key, "  value one ");
			Assert.True(config.HasPendingChanges);
			config.Save();
			Assert.False(config.HasPendingChanges);
			Assert.Equal("value one", config.GetValue(key));

			config.AbandonChanges();
			Assert.True(config.ValueExists(key, "value one"));

			config.Remove(key);
			config.Save();
			config.AbandonChanges();
			Assert.Null(config.GetValue(key));
		}
	}
}
