/*
 * Runs cleanups when the current add-in version differs from the one recorded for the previous
 * session. The only cleanup deletes the files in each technical previews folder under the
 * tombstones folder. It runs only when the previous version is older than 1.7.80.366.
 */
using System;
using System.IO;
using ZaltaVan.Model.Library;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.AddIn
{
    public class VersionUpgradeMigration : IVersionUpdateMigration
    {
        private readonly IVersionManager _versionManager;

        public VersionUpgradeMigration(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        public void MigrateVersion(Version previousSessionAddInVersion, ILibraryFolders libraryFolders)
        {
            var actualVersion = new Version(_versionManager.CurrentVersion);

            // Version equality compares values, so any difference, newer or older, goes on to the
            // cleanup.
            if (previousSessionAddInVersion == actualVersion)
            {
                return;
            }

            CleanTombstonesPreviews(previousSessionAddInVersion, libraryFolders);
        }

        private static void CleanTombstonesPreviews(Version previousSessionVersion, ILibraryFolders libraryFolders)
        {
            var migrationVersion = new Version(1, 7, 80, 366);

            if (previousSessionVersion >= migrationVersion)
            {
                return;
            }

            LogHelper.Debug("Migrating tombstones previews");

            var dirInfo = new DirectoryInfo(libraryFolders.TombstonesFolder);

            if (!dirInfo.Exists)
            {
                return;
            }

            // Walks two levels: the folders for each Office application, then the template folders
            // inside them. Only the direct files of each previews folder are deleted, and its
            // subfolders are left as they are.
            foreach (var officeAppFolder in dirInfo.EnumerateDirectories())
            {
                foreach (var templateFolder in officeAppFolder.EnumerateDirectories())
                {
                    var previewsFolder = new DirectoryInfo(Path.Combine(templateFolder.FullName, FileSystemNames.Technical));

                    if (!previewsFolder.Exists)
                    {
                        continue;
                    }

                    foreach (var file in previewsFolder.GetFiles())
                    {
                        FileHelper.DeleteTechnicalFile(file.FullName);
                    }
                }
            }
        }
    }
}
