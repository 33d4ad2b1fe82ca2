using System;
using System.IO;
using Moq;
using PuCommon.Model.Notifications;
using PuCommon.Model.IO;
using Xunit;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Tests
{
    public class VersionUpgradeMigrationTests
    {
        /// <summary>
        /// At start the add-in migrates from the version of the previous session: a start after a
        /// version before 1.7.80.366 empties the tombstones' old preview folders (folders stay); a
        /// start after the same version touches nothing.
        /// </summary>
        [Fact]
        public void Upgrade_from_an_old_version_deletes_old_tombstone_previews_and_same_version_keeps_them()
        {
            var root = Path.Combine(Path.GetTempPath(), "migration-" + Guid.NewGuid().ToString("N"));
            var previews = Path.Combine(root, "PowerPoint", "Template", FileSystemNames.Technical);
            Directory.CreateDirectory(previews);
            var preview = Path.Combine(previews, "slide1.png");
            File.WriteAllText(preview, "png");
            var versionManager = new Mock<IVersionManager>();
            versionManager.Setup(v => v.CurrentVersion).Returns("1.8.0.0");
            var folders = new Mock<ILibraryFolders>();
            folders.Setup(f => f.TombstonesFolder).Returns(root);
            var migration = new VersionUpgradeMigration(versionManager.Object);

            migration.MigrateVersion(new Version(1, 8, 0, 0), folders.Object);
            Assert.True(File.Exists(preview));

            migration.MigrateVersion(new Version(1, 7, 0, 0), folders.Object);
            Assert.False(File.Exists(preview));
            Assert.True(Directory.Exists(previews));
            Directory.Delete(root, true);
        }

        /// <summary>
        /// At start the add-in moves the library folders out of the legacy "Zaltavan" folder beside the personal
        /// one; a category whose new folder already holds files is not moved, so the legacy folder keeps it.
        /// </summary>
        [Fact]
        public void Documents_migration_keeps_the_legacy_folder_when_a_category_was_not_moved()
        {
            var root = Path.Combine(Path.GetTempPath(), "migration-" + Guid.NewGuid().ToString("N"));
            string Folder(string name) => Directory.CreateDirectory(Path.Combine(root, "current", name)).FullName;
            var folders = new Mock<ILibraryFolders>();
            folders.Setup(f => f.TemplatesFolder).Returns(Folder("Templates"));
            folders.Setup(f => f.ExcelTemplatesFolder).Returns(Folder("Excel templates"));
            folders.Setup(f => f.WordTemplatesFolder).Returns(Folder("Word templates"));
            folders.Setup(f => f.TombstonesFolder).Returns(Folder("Tombstones"));
            folders.Setup(f => f.ExtensionFolder).Returns(Folder("Extensions"));
            folders.Setup(f => f.FreepikCacheFolder).Returns(Folder("Freepik cache"));
            var themes = new Mock<IFileTemplatesDirectories>();
            themes.Setup(t => t.GetFileTemplateDirectoryPath()).Returns(Folder("Themes"));
            File.WriteAllText(Path.Combine(root, "current", "Templates", "new.pptx"), "new");
            var legacyTemplate = Path.Combine(Directory.CreateDirectory(Path.Combine(root, "Zaltavan", "Templates")).FullName, "old.pptx");
            File.WriteAllText(legacyTemplate, "old");

            typeof(ILibraryFolders).Assembly.GetType("ZaltaVan.Model.Documents.DocumentsMigration").GetMethod("MigrateDocumentsToPuControlledFolder").Invoke(null, new object[]
            {
                Mock.Of<IApplicationPaths>(p => p.PersonalDocumentsFolderPath == Path.Combine(root, "My Zaltavan files")), folders.Object, themes.Object, Mock.Of<INotificationManager>()
            });

            Assert.True(File.Exists(legacyTemplate));
            Directory.Delete(root, true);
        }
    }
}
