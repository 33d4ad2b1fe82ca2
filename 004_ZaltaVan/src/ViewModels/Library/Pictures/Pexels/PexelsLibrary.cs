using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// One page of a Pexels search: its pictures and where it stands in the results.
    /// </summary>
    public class PexelsLibrary
    {
        public List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        public int TotalResults { get; set; }

        public int Page { get; set; }

        public int ItemsPerPage { get; set; }

        public string NextPageUrl { get; set; }
    }
}
