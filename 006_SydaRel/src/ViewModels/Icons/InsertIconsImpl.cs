/*
 * Base for icon sources: each must insert its selected icons and report whether any are selected.
 */
using ZaltaVan.Model;
using SydaRel.ViewModels.Content;

namespace SydaRel.ViewModels.Icons
{
    public abstract class InsertIconsImpl : InsertResourcesImpl
    {
        #region Methods

        public abstract bool TryInsertIcons();
        public abstract bool HasSelectedIcons();
        #endregion
    }
}
