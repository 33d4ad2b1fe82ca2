/*
 * Turns a serialized library into image view models, and fetches a raw response string for a
 * search text at a page index.
 */
using ZaltaVan.ViewModels;
using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.Model.Interfaces {
    public interface IPexelsPicturesManager {
        List<PuImageBaseViewModel> GetPictures(SerializedLibrary serializedLibrary);
        string GetPuPexelsResponse(string searchedText, int pageIndex);
    }
}
