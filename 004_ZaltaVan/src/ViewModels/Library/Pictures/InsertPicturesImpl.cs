/*
 * Abstract base for picture inserters. It sets the inherited load counts to 25 at start and a
 * maximum of 10, and each subclass must insert one library resource.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public abstract class InsertPicturesImpl : InsertResourcesImpl
    {

        protected override int MaxImagesToLoad => 10;

        protected override int StartImagesToLoad => 25;

        public abstract bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource);
    }
}
