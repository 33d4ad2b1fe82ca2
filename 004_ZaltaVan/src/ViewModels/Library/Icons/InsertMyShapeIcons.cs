/*
 * Icon source with no content. Images is an empty list made once per instance, and Initialize does
 * no work. Vertical categories are a new empty list for any horizontal category, and
 * TryInsertIcons always returns false.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;



namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertMyShapeIcons : InsertIconsImpl
    {
        public override List<IPuImageViewModel> Images { get; } = new List<IPuImageViewModel>();

        internal void Initialize()
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            return new List<PuCategoryViewModel>();
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            return false;
        }
    }
}
