/*
 * Builds an icon gallery from a local folder tree and inserts chosen icons through an
 * OfficeInserter. Initialize must run before anything else: it stores the inserter, scans the
 * icons folder into image view models, sorts them, and starts lazy loading. Each image carries its
 * folder's name as a category, and images in subfolders also carry "All" plus the subfolder name.
 * The category methods group AllImages by these names, and the insert method hands a file path to
 * the stored inserter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertMyImageIcons : InsertIconsImpl
    {
        private OfficeInserter _officeInserter;

        public override List<IPuImageViewModel> AllImages { get; set; }

        internal void Initialize(OfficeInserter officeInserter)
        {
            try
            {
                ProgressManager.Update("Initializing My Icons");
                _officeInserter = officeInserter;
                var customIcons = GetCustomIcons();
                // Sorting has to finish before lazy loading starts, so loading runs over the final
                // order.
                AllImages = SortImages(customIcons);
                InitializeLazyLoadedImages();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private List<IPuImageViewModel> SortImages(List<IPuImageViewModel> images)
        {
            // Sorts by description with an ordinal comparison first. OrderByDescending is stable,
            // so enabled images move to the front and each group keeps its alphabetical order:
            // enabled "b", disabled "a" and enabled "c" become b, c, a.
            images.Sort((x, y) => String.Compare(x.PuLibraryItemResource.Description, y.PuLibraryItemResource.Description, StringComparison.Ordinal));
            return images.OrderByDescending(x => x.IsEnabled).ToList();
        }

        public List<PuCategoryViewModel> TryGetHorizontalCategories()
        {
            var res = InsertResourcesViewModel.GetHorizontalCategories(AllImages);
            // Drops any category named "All", such as the one GetCustomIcons adds to every
            // subfolder image.
            res.RemoveAll(c => c.Name == "All");
            return res;
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            // Only images carrying the chosen horizontal category's name are passed on, so the
            // vertical categories are computed within that category.
            return InsertResourcesViewModel.GetVerticalCategories(AllImages.Where(p => p.PuLibraryItemResource.HasHorizontalCategory(horizontalCategory.Name)).ToList());
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            // A file removed since the scan counts as a failed insert and is never passed to the
            // inserter.
            if (File.Exists(puImage.FilePath))
                return _officeInserter.InsertIcon(puImage.FilePath, false);
            return false;
        }

        private static List<IPuImageViewModel> GetCustomIcons()
        {
            var customImages = new List<IPuImageViewModel>();
            // Only direct subfolders of the icons folder are scanned. Files sitting directly in
            // the icons folder are ignored, and nothing below one subfolder level is read.
            var iconsCategories = Directory.GetDirectories(PuOfficeApplication.IconsFolder);

            foreach (var iconFolder in iconsCategories)
            {
                // This one list is shared by every image under the folder, including the images in
                // its subfolders.
                var iconCategories = new List<PuCategoryViewModel>();
                var directoryInfo = new DirectoryInfo(iconFolder);
                iconCategories.Add(new PuCategoryViewModel(directoryInfo.Name));

                // Every file is taken, whatever its extension.
                var iconFiles = Directory.GetFiles(iconFolder);
                foreach (var iconPath in iconFiles)
                {
                    var iconName = Path.GetFileNameWithoutExtension(iconPath);
                    customImages.Add(new PuImageViewModel(
                        new PuLibraryItemResource("BellaLio", "", "", iconPath, "", iconName,
                            new List<PuCategoryViewModel>(), iconCategories, new List<PuCategoryViewModel>(), null, string.Empty), 0, 0));
                }

                var iconSubFolders = Directory.GetDirectories(directoryInfo.FullName);
                foreach (var iconSubFolder in iconSubFolders)
                {
                    // Each subfolder gets its own list, shared by all of its files. A file at
                    // Arrows/Bold/x.png gets the subfolder list "All" and "Bold" alongside the
                    // folder list "Arrows".
                    var iconSubFolderCategories = new List<PuCategoryViewModel>();
                    var subFolderInfos = new DirectoryInfo(iconSubFolder);
                    iconSubFolderCategories.Add(new PuCategoryViewModel("All"));
                    iconSubFolderCategories.Add(new PuCategoryViewModel(subFolderInfos.Name));

                    var iconSubFolderFiles = Directory.GetFiles(iconSubFolder);
                    foreach (var iconPath in iconSubFolderFiles)
                    {
                        var iconName = Path.GetFileNameWithoutExtension(iconPath);
                        customImages.Add(new PuImageViewModel(
                            new PuLibraryItemResource("BellaLio", "", "", iconPath, "", iconName,
                                iconSubFolderCategories, iconCategories, new List<PuCategoryViewModel>(), null, string.Empty), 0, 0));
                    }
                }
            }
            return customImages;
        }
    }
}
