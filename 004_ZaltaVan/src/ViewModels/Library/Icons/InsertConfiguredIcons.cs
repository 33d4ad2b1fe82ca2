/*
 * Inserts an icon from a configured local icon library into the Office document. It reuses all
 * loading behaviour from InsertLocalIcons and overrides only the insert step.
 */
using System.IO;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertConfiguredIcons : InsertLocalIcons
    {
        #region Constructor
        public InsertConfiguredIcons(IOfficeVersionManager officeVersionManager,
            IOfficeInserter officeInserter, ConfiguredIcons configuredIcons, PuCategory horizontalCategory) 
            : base(officeVersionManager, officeInserter, configuredIcons, horizontalCategory)
        {
            //Nothing
        }
        #endregion


        public override bool TryInsertIcons(PuLibraryItemResource puLibraryItemResource)
        {
            // The existence check short-circuits, so a file deleted after the library was scanned
            // returns false without calling the inserter.
            return File.Exists(puLibraryItemResource.FilePath) && OfficeInserter.InsertLocalConfiguredIcon(puLibraryItemResource, false, 1f);
        }
    }
}
