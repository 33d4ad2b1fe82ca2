/*
 * Holds one chart extension's images, its horizontal category and the Office inserter, and hands
 * them to the lazy-loading base class with start and maximum counts of 200 and 100. Insertion
 * first asks the inserter to save the Office file and then inserts the chart with the extension's
 * assembly.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using Office = ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Charts
{
    public class InsertPuExtensionCharts : InsertResourcesImpl
    {
        private IOfficeInserter _officeInserter;

        public InsertPuExtensionCharts()
        {   
        }
        
        protected override int StartImagesToLoad => 200;
        protected override int MaxImagesToLoad => 100;

        public override List<PuImageBaseViewModel> AllImages { get; set; }
        public ZaltaVan.Model.PuCategory HorizontalCategory { get; set; }
        public IPuLibraryExtension LibraryExtension { get; set; }

        /// <summary>
        /// AllImages must be set before InitializeLazyLoadedImages runs. Any exception is logged
        /// and swallowed, so the caller still adds the object, possibly with only some properties
        /// set.
        /// </summary>
        internal void Initialize(List<PuImageBaseViewModel> puImages, ZaltaVan.Model.PuCategory horizontalCategory, IOfficeInserter officeInserter, IPuLibraryExtension libraryExtension)
        {
            try
            {
                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_CHART, horizontalCategory.Name));
                _officeInserter = officeInserter;
                HorizontalCategory = horizontalCategory;
                LibraryExtension = libraryExtension;

                AllImages = puImages;
                var success = InitializeLazyLoadedImages();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "", true);
            }
        }

        /// <summary>
        /// The vertical categories come from all of the extension's images, including those not yet
        /// lazily loaded.
        /// </summary>
        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }

        /// <summary>
        /// Returns false when the save fails or when an exception is logged; otherwise it returns
        /// the inserter's own result.
        /// </summary>
        public bool TryInsertChart(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                if (_officeInserter.TrySaveOfficeFile())
                {
                    return _officeInserter.InsertChart(puLibraryItemResource, LibraryExtension.GetAssembly());                   
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "", true);
                return false;
            }
        }
    }
}
