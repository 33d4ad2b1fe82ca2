/*
 * Stub icon source that offers nothing: there are no images, no vertical categories and no
 * selection, and insertion does nothing and returns false.
 */
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Icons
{
    public class InsertCompanyIcons : InsertIconsImpl
    {
        #region Properties & Datamembers

        /// <summary>
        /// This returns null rather than an empty list, so callers that read Images must handle
        /// null.
        /// </summary>
        public override List<IPuImageViewModel> Images
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region Methods

        internal void Initialize()
        {
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            return new List<PuCategoryViewModel>();
        }

        public override bool TryInsertIcons()
        {
            return false;
        }

        public override bool HasSelectedIcons()
        {
            return false;
        }
        #endregion
    }
}
