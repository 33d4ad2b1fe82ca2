using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// One page of template previews read by a template reader: the previews read, whether the
    /// reader has reached its last template, and how the read went.
    /// </summary>
    public class LoadImageResult
    {
        public enum LoadImageStatus
        {
            NotLoaded,
            Loaded,
            Error
        }

        public LoadImageResult(bool allLoaded, LoadImageStatus status, List<PuImageBaseViewModel> loadedImages)
        {
            AllLoaded = allLoaded;
            Status = status;
            LoadedImages = loadedImages;
        }

        public bool AllLoaded { get; }

        public LoadImageStatus Status { get; }

        public List<PuImageBaseViewModel> LoadedImages { get; }
    }
}
