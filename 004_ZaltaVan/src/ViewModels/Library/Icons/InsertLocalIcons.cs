using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Library.Images;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Images;
using PuCommon.Model.Logging;

namespace ZaltaVan.ViewModels.Library.Icons
{
    /// <summary>
    /// Base for icon libraries read from a folder on disk (configured folders, shared folders and
    /// archives): the icons are listed from the folder on first initialization, previews cached in
    /// the local icons preview folder; each subclass inserts through its own inserter call.
    /// </summary>
    public abstract class InsertLocalIcons : InsertIconsImpl
    {
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly ILocalImages _localImages;

        protected InsertLocalIcons(IOfficeVersionManager officeVersionManager, IOfficeInserter officeInserter,
            ILocalImages localImages, PuCategory horizontalCategory)
        {
            _officeVersionManager = officeVersionManager;
            OfficeInserter = officeInserter;
            _localImages = localImages;
            HorizontalCategory = horizontalCategory;
        }

        public PuCategory HorizontalCategory { get; set; }

        protected IOfficeInserter OfficeInserter { get; }

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Lists the folder only on the first call; a failure is logged and leaves AllImages null,
        /// so a later call tries again.
        /// </summary>
        internal void Initialize()
        {
            try
            {
                if (AllImages != null) return;
                AllImages = LocalImagesHelper.GetImages(_officeVersionManager, _localImages, OfficeGlobals.Instance.LocalIconsPreviewCacheFolder);
                InitializeLazyLoadedImages();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }
    }
}
