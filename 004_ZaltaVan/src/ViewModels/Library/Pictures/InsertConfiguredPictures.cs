/*
 * Inserts pictures from a user-configured library by handing the configured library to the
 * local-pictures base class as its source, with no behavior of its own.
 */
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertConfiguredPictures : InsertLocalPictures
    {
        public InsertConfiguredPictures(IOfficeVersionManager officeVersionManager, IOfficeInserter officeInserter,
            ConfiguredPictures configuredPictures, PuCategory horizontalCategory) 
            : base(officeVersionManager, officeInserter, configuredPictures, horizontalCategory)
        {
        }
    }
}
