/*
 * Checks the view model for one configured pictures library against a mocked user-settings manager
 * and notification manager. Renaming and deleting write through to the library list in the
 * settings and report an update mode through the callback passed in. Opening a folder that does
 * not exist marks the library red and posts an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Moq;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using Xunit;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Pictures;

namespace ZaltaVan.Tests
{
    public class ConfiguredPicturesTests
    {
        /// <summary>
        /// SetupProperty makes the mocked list property keep whatever is assigned to it, so changes
        /// the view model writes can be read back; the list starts as a copy of the given
        /// libraries.
        /// </summary>
        private static Mock<IUserSettingsManagerPu> Settings(params ConfiguredPictures[] libraries)
        {
            var settings = new Mock<IUserSettingsManagerPu>();
            settings.SetupProperty(s => s.ConfiguredPicturesLibraries, new List<ConfiguredPictures>(libraries));
            return settings;
        }

        /// <summary>
        /// A configured pictures library is renamed in the user settings, then removed with every entry of its
        /// folder (the folder compared ignoring case); each change is reported to the library screen.
        /// </summary>
        [Fact]
        public void ConfiguredLibraryIsRenamedThenRemoved()
        {
            // The first two entries differ only in case, and the third points elsewhere.
            var settings = Settings(new ConfiguredPictures("/pictures/Team"), new ConfiguredPictures("/PICTURES/TEAM"), new ConfiguredPictures("/pictures/other"));
            var reported = new List<object>();
            // The callback records each update mode the view model reports; its second argument is
            // ignored.
            var library = new PuConfiguredPicturesLibrariesViewModel(new ConfiguredPictures("/pictures/Team"),
                (mode, _) => reported.Add(mode), settings.Object, Mock.Of<INotificationManager>());

            library.NewName = "Holidays";
            // Saving renames the first matching entry in settings and the view model's own copy,
            // and leaves edit mode.
            library.SaveCommand.Execute(null);

            Assert.Equal("Holidays", settings.Object.ConfiguredPicturesLibraries[0].Name);
            Assert.Equal("Holidays", library.ConfiguredPictures.Name);
            Assert.False(library.IsEditMode);

            // Deleting removes both case variants of the folder, leaving only "/pictures/other".
            library.DeleteCommand.Execute(null);

            Assert.Equal("/pictures/other", Assert.Single(settings.Object.ConfiguredPicturesLibraries).FolderPath);
            Assert.Equal(new object[] { ConfiguredLibraryUpdateMode.Update, ConfiguredLibraryUpdateMode.Delete }, reported);
        }

        /// <summary>
        /// Opening the folder of a library whose folder is gone tells the user instead.
        /// </summary>
        [Fact]
        public void OpeningAMissingFolderIsReported()
        {
            // A random name under the temp folder that is never created.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var notifications = new Mock<INotificationManager>();
            // No update callback is given here, because opening a folder reports no change.
            var library = new PuConfiguredPicturesLibrariesViewModel(new ConfiguredPictures(missing), null, Settings().Object, notifications.Object);

            library.OpenFolderCommand.Execute(null);

            Assert.Equal("Red", library.Foreground);
            // Exactly one error notification must be posted, and it must be posted with canLog
            // true.
            notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == ZaltaVan.Model.Enums.NotificationType.Error), true), Times.Once);
        }
    }
}
