/*
 * Base for shape icon sources, where each subclass picks a ShapeIconType and holds the image list
 * in PuImages. Initialize must run first: it reports progress, stores the OfficeInserter and
 * assigns PuImages, which Images and the vertical categories then read. TryInsertIcons passes the
 * resource and the subclass's icon type to the inserter.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public abstract class InsertPuShapeIcons : InsertIconsImpl
    {
        protected abstract ShapeIconType ShapeIconType { get; }
        public override List<IPuImageViewModel> Images => PuImages;

        protected abstract List<IPuImageViewModel> PuImages { get; set; }

        private OfficeInserter _officeInserter;

        internal void Initialize(List<IPuImageViewModel> puImages, OfficeInserter officeInserter)
        {
            try
            {
                ProgressManager.Update($"Initializing Power-user shape icons");
                _officeInserter = officeInserter;
                PuImages = puImages;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The horizontal category is not used; the categories always come from the whole PuImages
        /// list.
        /// </summary>
        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            return InsertResourcesViewModel.GetVerticalCategories(PuImages);
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            // Any exception from the inserter is logged and turned into a false result, so a
            // failed insert never reaches the caller as an exception.
            try
            {
                var res = _officeInserter.InsertPuDesignIcon(puImage, ShapeIconType);
                return res;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return false;
        }
    }
}
