/*
 * Filters a library's image view models by horizontal and vertical category or by tag, and drives
 * their lazy loading in batches. Derived classes supply the full image list, the batch sizes and
 * optional filter settings. Every query runs over the filtered list, starts loading some pending
 * matches and returns only images already marked loaded. Repeated calls therefore return a growing
 * subset, one batch more each time, until nothing is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library
{
    public abstract class InsertResourcesImpl
    {
        /// <summary>
        /// Used only when every image in the list is still pending, so an override lets the first
        /// batch differ in size from later ones.
        /// </summary>
        protected virtual int StartImagesToLoad => MaxImagesToLoad;

        protected abstract int MaxImagesToLoad { get; }

        public abstract List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Returns the AllImages list itself unless filter settings exist and report filters; null
        /// settings mean no filtering.
        /// </summary>
        private List<PuImageBaseViewModel> FilteredImages
        {
            get
            {
                List<PuImageBaseViewModel> filteredImages = this.AllImages;

                if (null != FilterableLibrarySettings)
                {
                    if (FilterableLibrarySettings.HasFilters)
                    {
                        filteredImages = FilterHelper.Filter(FilterableLibrarySettings, filteredImages);
                    }
                }

                return filteredImages;
            }
        }
        protected virtual ZaltaVan.Model.UserSettings.FilterableLibrarySettings FilterableLibrarySettings => null;

        public abstract List<PuCategoryViewModel> TryGetVerticalCategories();

        public List<PuImageBaseViewModel> GetImagesInCategory(PuCategoryViewModel horizontalCategory, PuCategoryViewModel verticalCategory, ImageSortOrder sortOrder = ImageSortOrder.ByDescription)
        {
            return GetImagesInCategory(horizontalCategory, verticalCategory, true, sortOrder);
        }

        public List<PuImageBaseViewModel> OnlyGetImagesInCategory(PuCategoryViewModel horizontalCategory, PuCategoryViewModel verticalCategory, ImageSortOrder sortOrder = ImageSortOrder.ByDescription)
        {
            return GetImagesInCategory(horizontalCategory, verticalCategory, false, sortOrder);
        }

        private List<PuImageBaseViewModel> GetImagesInCategory(PuCategoryViewModel horizontalCategory, PuCategoryViewModel verticalCategory, bool updateLazyLoad, ImageSortOrder sortOrder)
        {
            List<PuImageBaseViewModel> all = this.FilteredImages;

            IEnumerable<PuImageBaseViewModel> allForCategory = all;
            // Loading is triggered only when at least one given category differs from the All
            // category, so browsing All here never starts loads.
            bool isSpecificCategory = false;

            if (null != horizontalCategory)
            {
                allForCategory = allForCategory.Where(i => i.PuLibraryItemResource.HasHorizontalCategory(horizontalCategory));
                if (horizontalCategory.Id != PuCategoryViewModel.AllCategory.Id)
                {
                    isSpecificCategory = true;
                }
            }

            if (null != verticalCategory)
            {
                allForCategory = allForCategory.Where(i => i.PuLibraryItemResource.HasVerticalCategory(verticalCategory));
                if (verticalCategory.Id != PuCategoryViewModel.AllCategory.Id)
                {
                    isSpecificCategory = true;
                }
            }

            all = allForCategory.ToList();

            // OnlyGetImagesInCategory passes false and so only reads the current loaded state.
            if (updateLazyLoad && isSpecificCategory)
            {
                UpdateIsLazyLoaded(all);
            }

            // Both branches drop images whose IsLazyLoaded is false at this point, so pending and
            // failed images are left out of the result.
            List<PuImageBaseViewModel> sortedForCategory;
            if (ImageSortOrder.ByDescription == sortOrder)
            {
                // Case-insensitive, culture-aware ordering under the current UI culture.
                sortedForCategory = all.Where(i => i.IsLazyLoaded).OrderBy(x => x.PuLibraryItemResource.Description, StringComparer.Create(System.Globalization.CultureInfo.CurrentUICulture, true)).ToList();
            }
            else
            {
                sortedForCategory = all.Where(i => i.IsLazyLoaded).ToList();
            }

            return sortedForCategory;
        }

        public virtual List<PuImageBaseViewModel> Search(string text, PuCategoryViewModel verticalCategory)
        {
            var result = new List<PuImageBaseViewModel>();
            // Matches the vertical category, then the tag, and always advances lazy loading of the
            // matches.
            var switcheables = FilteredImages.Where(i => i.PuLibraryItemResource.HasVerticalCategory(verticalCategory));
            foreach (var image in switcheables)
            {
                var tagResult = image.PuLibraryItemResource.HasTag(text);
                if (tagResult)
                {
                    result.Add(image);
                }
            }

            UpdateIsLazyLoaded(result);
            return result.Where(i => i.IsLazyLoaded).ToList();
        }

        public bool InitializeLazyLoadedImages()
        {
            return UpdateIsLazyLoaded(this.FilteredImages);
        }

        public static bool HasPendingLazyLoad(IEnumerable<PuImageBaseViewModel> images)
        {
            return images.Any(IsPendingLazyLoad);
        }

        /// <summary>
        /// Failed images count as settled, so they never keep HasPendingLazyLoad true and are never
        /// reloaded by UpdateIsLazyLoaded.
        /// </summary>
        private static bool IsPendingLazyLoad(PuImageBaseViewModel image)
        {
            return false == image.IsLazyLoaded && false == image.LoadFailed;
        }

        public bool UpdateIsLazyLoaded(List<PuImageBaseViewModel> images)
        {
            var imagesPendingToLoad = images.Where(IsPendingLazyLoad).ToList();

            // False tells callers there is nothing left to load for this list.
            if (imagesPendingToLoad.Count == 0)
            {
                return false;
            }

            // Example: with 10 images and all 10 pending, up to StartImagesToLoad start; with 3
            // loaded and 7 pending and a MaxImagesToLoad of 4, the first 4 pending in list order
            // start.
            var maxLoads = imagesPendingToLoad.Count == images.Count ? StartImagesToLoad : MaxImagesToLoad;

            for (int index = 0; index < imagesPendingToLoad.Count && index < maxLoads; index++)
            {
                imagesPendingToLoad[index].LazyLoad();
            }

            // True whenever something was pending, even if the cap let none start.
            return true;
        }
    }
}
