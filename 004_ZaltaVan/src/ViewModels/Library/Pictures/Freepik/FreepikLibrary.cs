using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Freepik
{
    /// <summary>
    /// The pictures one generation made, with the settings the server reports they were made with.
    /// </summary>
    public class FreepikLibrary
    {
        public List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        public string Prompt { get; set; }
        public long Seed { get; set; }
        public string Size { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public double GuidanceScale { get; set; }
    }
}
