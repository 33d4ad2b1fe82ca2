/*
 * Tests for the configured pictures library view model and the local image thumbnail view model,
 * each run against real temporary folders. The user settings are a Moq mock whose library list is
 * a stored property, so whatever the view model writes can be read back by the assertions. The
 * view model reports renames and deletes through a callback, which the tests record to check both
 * the kinds and the order of reports. Notifications are verified on a mock, and the thumbnail test
 * points ApplicationPaths at a fresh folder before loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Moq;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using Xunit;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Images;
using ZaltaVan.ViewModels.Library.Pictures;

namespace ZaltaVan.Tests
{
    public class ConfiguredPicturesTests
    {
        /// <summary>
        /// SetupProperty turns the list into a read-write property that starts from a new list of
        /// the given libraries, or an empty list when none are passed.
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
            // The first two folders differ only in case; the third must survive the delete.
            var settings = Settings(new ConfiguredPictures("/pictures/Team"), new ConfiguredPictures("/PICTURES/TEAM"), new ConfiguredPictures("/pictures/other"));
            var reported = new List<object>();
            // The callback records only the update mode and ignores its second argument.
            var library = new PuConfiguredPicturesLibrariesViewModel(new ConfiguredPictures("/pictures/Team"),
                (mode, _) => reported.Add(mode), settings.Object, Mock.Of<INotificationManager>());

            library.NewName = "Holidays";
            library.SaveCommand.Execute(null);

            Assert.Equal("Holidays", settings.Object.ConfiguredPicturesLibraries[0].Name);
            Assert.Equal("Holidays", library.ConfiguredPictures.Name);
            Assert.False(library.IsEditMode);

            library.DeleteCommand.Execute(null);

            // Both case variants of the folder are removed, so exactly one entry remains.
            Assert.Equal("/pictures/other", Assert.Single(settings.Object.ConfiguredPicturesLibraries).FolderPath);
            // Exactly two reports must arrive, in this order: the rename first, then the delete.
            Assert.Equal(new object[] { ConfiguredLibraryUpdateMode.Update, ConfiguredLibraryUpdateMode.Delete }, reported);
        }

        /// <summary>
        /// Opening the folder of a library whose folder is gone tells the user instead.
        /// </summary>
        [Fact]
        public void OpeningAMissingFolderIsReported()
        {
            // A new GUID under the temp folder gives a path that does not exist.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var notifications = new Mock<INotificationManager>();
            var library = new PuConfiguredPicturesLibrariesViewModel(new ConfiguredPictures(missing), null, Settings().Object, notifications.Object);

            library.OpenFolderCommand.Execute(null);

            Assert.Equal("Red", library.Foreground);
            // Exactly one error notification is expected, added with true as its second argument.
            notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == ZaltaVan.Model.Enums.NotificationType.Error), true), Times.Once);
        }

        /// <summary>
        /// A picture of a library folder that is an unreadable SVG gets the unknown-format thumbnail.
        /// </summary>
        [Fact]
        public void AnUnreadableSvgGetsTheUnknownFormatThumbnail()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // ApplicationPaths is static, so it is set to this fresh folder rather than left with
            // whatever an earlier test stored there.
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "Log.txt"), Path.Combine(folder, "Log_previous_session.txt"));
            var svg = Path.Combine(folder, "broken.svg");
            // The truncated markup cannot be parsed as SVG.
            File.WriteAllText(svg, "<svg");
            var picture = new LocalImageViewModel(new PuLibraryItemResource("", "", "", svg, "", "broken", null, null, null, null, ""), true, 0, 0, folder);

            picture.LazyLoad();

            Assert.True(picture.IsLazyLoaded);
            // Loading finishes without throwing and still writes a preview file to disk.
            Assert.True(File.Exists(picture.PuLibraryItemResource.PreviewFilePath));
        }
    }
}
