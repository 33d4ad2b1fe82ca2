/*
 * Abstract base for icon inserters: subclasses supply TryInsertIcons, and the inherited resource
 * loading uses the image batch sizes overridden here.
 */
using ZaltaVan.Model.Images;


namespace ZaltaVan.ViewModels.Library.Icons
{
    public abstract class InsertIconsImpl : InsertResourcesImpl
    {
        #region Object methods
        public abstract bool TryInsertIcons(PuLibraryItemResource puLibraryItemResource);
        #endregion

        #region Load images
        protected override int StartImagesToLoad => 200;
        protected override int MaxImagesToLoad => 100;
        #endregion

    }
}
