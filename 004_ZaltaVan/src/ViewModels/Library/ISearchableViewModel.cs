/*
 * Declares search over images: a settable SearchText, a read-only HasSearched flag, a Search
 * method taking text and images, and two category image getters.
 */
using ZaltaVan.ViewModels.Images;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels.Library
{
    public interface ISearchableViewModel
    {
        string SearchText { get; set; }
        bool HasSearched { get; }
        // ReSharper disable once UnusedMember.Global
        void Search(string text, List<PuImageBaseViewModel> images);
        List<PuImageBaseViewModel> GetAllImagesInCategory();
        List<PuImageBaseViewModel> GetImagesInCategory();
    }
}
