/*
 * Base for image icon sources. Initialize must run first: it reports progress under the subclass's
 * Name, then keeps the given image list and OfficeInserter. Images and the vertical categories
 * both read that list, and TryInsertIcons hands unstreamed resource content to the inserter.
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
    public abstract class InsertPuImageIconsImpl : InsertIconsImpl
    {
        protected abstract string Name { get; }

        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();

        public override List<IPuImageViewModel> Images => _puImages;

        private OfficeInserter _officeInserter;

        internal void Initialize(List<IPuImageViewModel> puImages, OfficeInserter officeInserter)
        {
            try
            {
                ProgressManager.Update($"Initializing {Name}");
                _officeInserter = officeInserter;
                // The caller's list is stored by reference and not copied, so later changes to it
                // show up in Images. If the progress update throws, the error is logged and both
                // fields keep their previous values.
                _puImages = puImages;
               
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            return InsertResourcesViewModel.GetVerticalCategories(_puImages);
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            // Insertion goes ahead only when the file name lacks the POWER_USER_ID_ICONS_ prefix
            // and no file exists at FilePath. The content then comes from Resource.Instance; every
            // other case returns false.
            if (!puImage.FileNameWithoutExtension.StartsWith("POWER_USER_ID_ICONS_") && !System.IO.File.Exists(puImage.FilePath))
            {
                var unStreamSvg = Resource.Instance.UnStreamFile(puImage);
                return _officeInserter.InsertIcon(unStreamSvg);
            }

            return false;
        }
    }
}
