using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Templates;
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Library;
using PuCommon.Model.Categories;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// Contract for browsing and inserting the user's own templates, by horizontal and vertical
    /// category, with lazy and paged image loading.
    /// </summary>
    public interface IInsertMyTemplates
    {
        PuCategory HorizontalCategory { get; }
        List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Returns false when the template could not be inserted.
        /// </summary>
        bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate);
        bool UpdateIsLazyLoaded(List<PuImageBaseViewModel> images);
        List<PuCategoryViewModel> TryGetVerticalCategories();
        /// <summary>
        /// Only filters images already known; by default sorts them small to large.
        /// </summary>
        List<PuImageBaseViewModel> OnlyGetImagesInCategory(PuCategoryViewModel horizontalCategory, PuCategoryViewModel verticalCategory, ImageSortOrder sortOrder = ImageSortOrder.SmallToLarge);
        /// <summary>
        /// Returns whether more images were added, so callers can stop paging once none are left.
        /// </summary>
        bool LoadMoreImages();
        List<PuImageBaseViewModel> Initialize();
        List<PuImageBaseViewModel> GetPuImages(PuCategoryViewModel category);
        bool DeleteSlide(PuImageBaseViewModel currentPuImageViewModel);
        List<PuImageBaseViewModel> Search(string text, PuCategoryViewModel verticalCategory);
    }
}
