using System;
using System.IO;
using Xunit;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Tests
{
    public class UserSettingsTests
    {
        /// <summary>
        /// A setting changed by the user is written to the settings file at once and read back by the next start.
        /// The file lives under the application-data folder, pointed (under Mono) at a temp folder here.
        /// </summary>
        [Fact]
        public void ChangedSettingsAreSavedAndReadBackByANewManager()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                var settings = new UserSettingsManagerPu();
                settings.LanguageCode = "de";
                settings.ShouldInsertWithSourceFormatting = !settings.ShouldInsertWithSourceFormatting;
                var expectedFormatting = settings.ShouldInsertWithSourceFormatting;

                var readBack = new UserSettingsManagerPu();

                Assert.StartsWith(folder, ZaltaVan.Model.Office.OfficeGlobals.Instance.UserSettingsFile);
                Assert.Equal("de", readBack.LanguageCode);
                Assert.Equal(expectedFormatting, readBack.ShouldInsertWithSourceFormatting);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
