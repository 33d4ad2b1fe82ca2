/*
 * Declares a migration step that receives the previous session's add-in version and the library
 * folders.
 */
using System;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.AddIn {
    public interface IVersionUpdateMigration
    {
        void MigrateVersion(Version previousSessionAddInVersion, ILibraryFolders libraryFolders);
    }
}
