/*
 * Returns picture view models for a serialized library, and a raw response string for a search
 * text and page index.
 */
using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.Model.Library.Pictures.Pexels
{

    public interface IPexelsPicturesManager
    {
        List<PuImageBaseViewModel> GetPictures(SerializedLibrary serializedLibrary);
        string GetPuPexelsResponse(string searchedText, int pageIndex);
    }
}
