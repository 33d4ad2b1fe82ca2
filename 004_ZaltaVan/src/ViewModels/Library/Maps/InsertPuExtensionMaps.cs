/*
 * Holds the images of one maps extension for the library view and inserts a chosen map into the
 * document. Initialize must run before any other call: it stores the inserter, category, extension
 * and images, then starts lazy loading. Any exception during setup is logged and swallowed, which
 * can leave later fields unset. TryInsertMap saves the file first and inserts only if the save
 * succeeded, passing the extension's assembly along. Failures are logged and return false.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Library.Maps
{
    public class InsertPuExtensionMaps : InsertResourcesImpl
    {
        private IOfficeInserter _officeInserter;

        public InsertPuExtensionMaps()
        {
        }

        protected override int StartImagesToLoad => 200;

        protected override int MaxImagesToLoad => 100;

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        public PuCategory HorizontalCategory { get; set; }

        public IPuLibraryExtension LibraryExtension { get; set; }

        internal void Initialize(List<PuImageBaseViewModel> puImages,
                                 PuCategory horizontalCategory,
                                 IOfficeInserter officeInserter,
                                 IPuLibraryExtension libraryExtension)
        {
            try
            {
                // The progress text is shown before any field is assigned, so it appears even if
                // setup fails.
                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_MAP, horizontalCategory.Name));

                _officeInserter = officeInserter;
                HorizontalCategory = horizontalCategory;
                LibraryExtension = libraryExtension;
                AllImages = puImages;

                // Lazy loading runs last, after AllImages and the other fields are set.
                InitializeLazyLoadedImages();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            // Vertical categories are derived from every image of this extension, not just the
            // loaded ones.
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }

        public bool TryInsertMap(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                // The && short-circuits, so no insert is attempted when saving fails. An exception
                // from either step is logged and turned into false.
                return _officeInserter.TrySaveOfficeFile() && _officeInserter.InsertMap(puLibraryItemResource, LibraryExtension.GetAssembly());
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }
    }
}
