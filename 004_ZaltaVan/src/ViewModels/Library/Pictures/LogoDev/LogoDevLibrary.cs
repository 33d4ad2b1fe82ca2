using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.LogoDev
{
    /// <summary>
    /// The logos a search found.
    /// </summary>
    public class LogoDevLibrary
    {
        public List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
    }
}
