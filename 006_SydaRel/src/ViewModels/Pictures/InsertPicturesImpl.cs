/*
 * Base for picture sources: each must try to insert one library picture and return a success flag.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using SydaRel.ViewModels.Content;

namespace SydaRel.ViewModels.Pictures
{
    public abstract class InsertPicturesImpl : InsertResourcesImpl
    {
        #region Methods

        public abstract bool TryInsertPicture(PuLibraryItemResource puImage);
        #endregion
    }
}
