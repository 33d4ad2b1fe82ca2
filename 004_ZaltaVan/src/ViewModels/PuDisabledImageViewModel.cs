/*
 * Image view model for a library resource at a fixed width and height that starts with
 * DefaultEnabled set to false; everything else comes from PuImageViewModel.
 */
namespace ZaltaVan.ViewModels
{
    using ZaltaVan.Model;
    using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

    /// <summary>
    /// Disabled image
    /// </summary>
    public class PuDisabledImageViewModel : PuImageViewModel
    {
        #region Constructors

        public PuDisabledImageViewModel(PuLibraryItemResource puImage, int width, int height) : base(puImage, width, height)
        {
            DefaultEnabled = false;
        }

        #endregion
    }
}
