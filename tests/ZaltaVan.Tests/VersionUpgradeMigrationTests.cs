using System;
using System.IO;
using Moq;
using PuCommon.Model.IO;
using Xunit;
using ZaltaVan.Model.AddIn;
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
    }
}
