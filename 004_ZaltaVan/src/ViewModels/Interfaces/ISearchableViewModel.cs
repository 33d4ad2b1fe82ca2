/*
 * Search contract: Search takes text and an image list, HasSearched is read-only, and two methods
 * return category image lists.
 */
using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface ISearchableViewModel
    {
        string SearchText { get; set; }

        bool HasSearched { get; }

        void Search(string text, List<PuImageBaseViewModel> images);

        List<PuImageBaseViewModel> GetAllImagesInCategory();

        List<PuImageBaseViewModel> GetImagesInCategory();
    }
}
