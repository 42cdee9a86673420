/*
 * Starts the main window through the harness and checks that it is visible, logs its start, has
 * seven default tasks and no licence, and writes its settings XML to the configuration folder on
 * dispose.
 */
using System.IO;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowStartsUnlicensedWithTheDefaultTasksAndSavesItsSettingsOnExit()
		{
			string configFolder;
			using (var main = new FormMainHarness())
			{
				configFolder = main.ConfigFolder;

				Assert.True(main.Form.Visible);
				Assert.True(main.Logged("Application initialized."));
				Assert.Equal(7, main.Get<TaskSettingsController>("TaskSettings").Configuration.Tasks.Count);
				Assert.Equal(0, main.Get<int>("LicCount"));
				Assert.Equal(string.Empty, main.Get<string>("LicTo"));
			}

			Assert.True(File.Exists(Path.Combine(configFolder, "gallelia.RoyalTS.ApplicationSettingsData.xml")));
		}
	}
}
