/*
 * Inserts icons from a shared icons folder into an Office document. It passes the folder to the
 * InsertLocalIcons base as the icon source and overrides only the insertion step, which uses the
 * shared-folder insert path instead of the configured-icon one.
 */
using System.IO;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertSharedIconsFolder : InsertLocalIcons
    {
        public InsertSharedIconsFolder
        (
            IOfficeVersionManager officeVersionManager, 
            IOfficeInserter officeInserter, 
            SharedIconsFolder sharedIconsFolder,
            PuCategory horizontalCategory
        ):base(officeVersionManager, officeInserter, sharedIconsFolder, horizontalCategory)
        {

        }

        public override bool TryInsertIcons(Model.Images.PuLibraryItemResource puLibraryItemResource)
        {
            // A missing file returns false before the inserter is reached. Otherwise
            // InsertLocalSharedFolderIcon decides the result, always called with false and 1f.
            if (File.Exists(puLibraryItemResource.FilePath))
            {
                return OfficeInserter.InsertLocalSharedFolderIcon(puLibraryItemResource, false, 1f);
            }
            return false;
        }
    }
}
