using System;
using System.IO;
using Moq;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.FileTemplates;
using Xunit;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;

namespace SydaRel.Tests
{
    public class FileTemplatesTests
    {
        /// <summary>
        /// The PowerPoint default template (the backstage's "set as default"): only a presentation file
        /// that exists may become the default; a user's choice of one is always allowed, and so is a
        /// server's while PowerPoint's own default file is missing.
        /// </summary>
        [Fact]
        public void OnlyAnExistingPresentationCanBecomeTheDefaultTemplate()
        {
            var application = new Mock<IPuOfficeApplication>();
            application.Setup(a => a.OfficeVersion).Returns(OfficeVersionType.Office2016);
            OfficeGlobals.Instance.PuOfficeApplication = application.Object;
            var manager = new PptFileTemplatesManager(Mock.Of<IFileTemplatesDirectories>(), Mock.Of<IPptApplication>(),
                Mock.Of<INotificationManager>(), Mock.Of<IFileTemplateFactory>(), Mock.Of<IOfficeSynchronization>(),
                Mock.Of<IFileTemplatesSettings>(), Mock.Of<IUserSettingsManagerPu>(), Mock.Of<IStartScreenService>());
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var theme = Path.Combine(folder, "Theme.pot");
            var notes = Path.Combine(folder, "Notes.txt");
            File.WriteAllText(theme, "");
            File.WriteAllText(notes, "");

            try
            {
                Assert.True(manager.CanChangeDefaultFileTemplate(theme, DateTime.Now, false));
                Assert.False(manager.CanChangeDefaultFileTemplate(notes, DateTime.Now, false));
                Assert.False(manager.CanChangeDefaultFileTemplate(Path.Combine(folder, "Gone.pot"), DateTime.Now, false));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
