/*
 * Declares the operations a template store offers. Callers bracket work with BeginSession and
 * EndSession. Within that, they can list categories using a comparer they supply, load image view
 * models in pages, map a slide number to a file name and slide index, and add slides to or remove
 * slides from a template. Page requests pass how many items to fetch, how many are already loaded,
 * and a set of image paths.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Library;
using SydaRel.ViewModels.Library.Templates;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Interfaces
{
    public interface ITemplateReaderWriter
    {
        void BeginSession();
        void EndSession();

        List<PuTemplateCategory> GetCategories(IEqualityComparer<PuTemplateCategory> templateCategoryComparer);
        LoadImageResult GetNextImageViewModels(int count, int loadedImagesCount, HashSet<string> hashSetImagePath);
        (string FileName, int SlideIndex) GetFileAndSlideIndex(int slideNumber);
        void Initialize();
        bool RemoveSlideFromTemplate(PuLibraryItemResource puLibraryItemResourceTemplates);
        bool AddSlidesToTemplate(PuOfficeComWrapper.Ppt.IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange);
    }
}
