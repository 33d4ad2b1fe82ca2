/*
 * Placeholder icon source: it holds an empty image list that nothing fills, lists no vertical
 * categories, reports no selection and inserts nothing, returning false.
 */
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Icons
{
    public class InsertMyShapeIcons : InsertIconsImpl
    {
        #region Properties & Datamembers

        public override List<IPuImageViewModel> Images
        {
            get
            {
                return _puImages;
            }
        }
        /// <summary>
        /// Unlike the company stub, Images returns this empty list rather than null.
        /// </summary>
        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();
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
