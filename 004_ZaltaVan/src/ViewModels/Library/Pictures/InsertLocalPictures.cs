using System;
using System.Collections.Generic;
using System.IO;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Images;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Images;
using PuCommon.Model.Logging;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    /// <summary>
    /// Base for picture libraries read from a folder on disk (configured folders, shared folders and
    /// archives): the images are listed from the folder on first initialization, previews cached in
    /// the local images preview folder.
    /// </summary>
    public abstract class InsertLocalPictures : InsertPicturesImpl
    {
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly ILocalImages _localImages;

        protected InsertLocalPictures(IOfficeVersionManager officeVersionManager, IOfficeInserter officeInserter,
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
                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_PICTURES, HorizontalCategory.Name));
                AllImages = LocalImagesHelper.GetImages(_officeVersionManager, _localImages, OfficeGlobals.Instance.LocalImagesPreviewCacheFolder);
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

        /// <summary>
        /// A file removed from disk since listing is reported as a failed insert.
        /// </summary>
        public override bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource)
        {
            return File.Exists(puLibraryItemResource.FilePath) && OfficeInserter.InsertLocalPicture(puLibraryItemResource, 1f);
        }
    }
}
