/*
 * Inserts icons from a shared icons archive into an Office document. It hands the archive to the
 * InsertLocalIcons base as the icon source and overrides only the insertion step, which goes
 * through the configured-icon insert path.
 */
using System.IO;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertSharedIconsArchive : InsertLocalIcons
    {
        public InsertSharedIconsArchive
        (
            IOfficeVersionManager officeVersionManager, 
            IOfficeInserter officeInserter, 
            PuSharedIconsArchive sharedIconsArchive,
            PuCategory horizontalCategory
        ) : base(officeVersionManager, officeInserter, sharedIconsArchive, horizontalCategory)
        {

        }

        public override bool TryInsertIcons(Model.Images.PuLibraryItemResource puLibraryItemResource)
        {
            // A missing file returns false without calling the inserter. Otherwise the result is
            // whatever InsertLocalConfiguredIcon reports, with false and 1f always passed.
            if (File.Exists(puLibraryItemResource.FilePath))
            {
                return OfficeInserter.InsertLocalConfiguredIcon(puLibraryItemResource, false, 1f);
            }
            return false;
        }
    }
}
