/*
 * Holds a settable list of image view models that starts out empty.
 */
using System.Collections.Generic;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    public class ClearbitLibrary
    {
        public List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        public ClearbitLibrary()
        {

        }
    }
}
