/*
 * Builds an icon set from image files on disk under the icons folder, reading two folder levels
 * deep, and inserts the user's selected files into the slide. Initialize scans and sorts once into
 * _puImages, and every other method reads that list. Categories come from folder names:
 * TryGetHorizontalCategories lists them, TryGetVerticalCategories narrows the set by one of them,
 * and TryInsertIcons sends the selected files that still exist to the slide manager.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Icons
{
    public class InsertMyImageIcons : InsertIconsImpl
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
        /// The list starts empty, so the other methods work before Initialize runs and keep working
        /// if the scan throws.
        /// </summary>
        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();
        #endregion
        #region Methods

        internal void Initialize(EventHandler onIsSelectedChange)
        {
			try
			{
				ProgressManager.Update("Initializing My image icons");

                // The list is assigned only after the scan returns, so a failing scan, such as a
                // missing icons folder, leaves the previous list in place; the exception is
                // logged, not rethrown.
                _puImages = GetCustomIcons(onIsSelectedChange);
				SortImages(_puImages);
			}
			catch (Exception ex)
			{
                LogHelper.Error(ex);
			}
        }

        public List<PuCategoryViewModel> TryGetHorizontalCategories()
        {
            var horizontalCategories = InsertResourcesViewModel.GetHorizontalCategories(_puImages);
            // This drops any category whose name is exactly "All", using a case-sensitive
            // comparison.
            horizontalCategories.RemoveAll(c => c.Name == "All");

            return horizontalCategories;
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            // This keeps only images tagged with the given horizontal category name, then derives
            // vertical categories from that subset; a null argument throws as soon as there is at
            // least one image.
            var imagesForHorizontalCategory = _puImages.Where(p => p.PuLibraryItemResource.HasHorizontalCategory(horizontalCategory.Name)).ToList();

            return InsertResourcesViewModel.GetVerticalCategories(imagesForHorizontalCategory);
        }

        public override bool HasSelectedIcons()
        {
            return _puImages.Any(p => p.IsSelected);
        }

        public override bool TryInsertIcons()
        {
            var selectedImageFiles = new List<string>();

            foreach (var puImage in _puImages)
            {
                // Only insert images that aren't temporarily saved custom images and are selected
                if (!puImage.PuLibraryItemResource.FileNameWithoutExtension.StartsWith("POWER_USER_ID_ICONS_") && File.Exists(puImage.PuLibraryItemResource.FilePath) && puImage.IsSelected)
                {
                    selectedImageFiles.Add(puImage.PuLibraryItemResource.FilePath);
                }
            }

            LogHelper.Information(string.Format("There are {0} image icons to insert.", selectedImageFiles.Count));
            // When nothing qualifies, the method returns without touching the slide; the path
            // below also returns false.
            if (selectedImageFiles.Count <= 0) { return false; }

            // Insert Icons
            SlideManager.Instance.InsertImages(selectedImageFiles, true);
            return false;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Each top-level folder under the icons folder is scanned, along with its direct
        /// subfolders; deeper folders are not read. The top folder's name forms a one-entry list
        /// that is passed as the second category argument, and that same list instance is shared by
        /// every image beneath it. Files directly in the top folder get an empty first list. Files
        /// in a subfolder share a first list holding "All" plus the subfolder name. For example,
        /// Arrows/a.png gives ([], [Arrows]) and Arrows/Bold/b.png gives ([All, Bold], [Arrows]).
        /// </summary>
        private static List<IPuImageViewModel> GetCustomIcons(EventHandler onIsSelectedChange)
        {
            var puImages = new List<IPuImageViewModel>();
            foreach (var directory in Directory.GetDirectories(Constants.Instance.ICONS_FOLDER))
            {
                // Get horizontal categories
                var horizontalCategories = new List<PuCategoryViewModel>();

                var dirInfo = new DirectoryInfo(directory);
                horizontalCategories.Add(new PuCategoryViewModel(dirInfo.Name));

                //Get pictures in first child directory
                foreach (var f in Directory.GetFiles(directory))
                {
                    var filename = Path.GetFileNameWithoutExtension(f);
                    puImages.Add(new PuImageViewModel(
                        new ZaltaVan.Model.PuLibraryItemResource(f, filename, new List<PuCategoryViewModel>(), horizontalCategories, new List<PuCategoryViewModel>()), 
                        0, 0, 
                        onIsSelectedChange));
                }

                //Get all sub directories in Custom icons directory ...
                foreach (var subDirectory in Directory.GetDirectories(dirInfo.FullName))
                {
                    // Get horizontal categories
                    var subHorizontalCategories = new List<PuCategoryViewModel>();
                    var dirInfoSub = new DirectoryInfo(subDirectory);
                    subHorizontalCategories.Add(new PuCategoryViewModel("All"));
                    subHorizontalCategories.Add(new PuCategoryViewModel(dirInfoSub.Name));

                    //Get pictures in second child directory
                    foreach (var f2 in Directory.GetFiles(subDirectory))
                    {
                        var filename2 = Path.GetFileNameWithoutExtension(f2);
                        puImages.Add(new PuImageViewModel(
                            new ZaltaVan.Model.PuLibraryItemResource(f2, filename2, subHorizontalCategories, horizontalCategories, new List<PuCategoryViewModel>()),
                            0, 0, 
                            onIsSelectedChange));
                    }
                }
            }
            return puImages;
        }
        #endregion
    }
}
