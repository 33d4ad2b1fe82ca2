/*
 * Wraps one logo and its library resource as an image view model whose preview size starts from a
 * 160 by 160 maximum. The constructor stores both inputs, has PuSize.SetPreviewSize derive a
 * preview size from the given width and height, and converts the result to int Width and Height. A
 * failure is logged as a warning and then as an error instead of being thrown. The object is still
 * created and keeps whatever values were set before the failure.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using System;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    public class ClearbitLogoViewModel : PuImageBaseViewModel
    {
        const int MAX_WIDTH = 160;
        const int MAX_HEIGHT = 160;
        private const string ClassName = nameof(ClearbitLogoViewModel);

        public ClearbitLogoViewModel(ClearbitLogo clearbitLogo, PuLibraryItemResource puImage, float width, float height)
        {
            try
            {
                ClearbitLogo = clearbitLogo;
                PuLibraryItemResource = puImage;

                PuSize size = new PuSize(MAX_WIDTH, MAX_HEIGHT);
                size.SetPreviewSize(width, height);

                // The casts drop any fraction, so 159.6 becomes 159.
                Width = (int) size.Width;
                Height = (int)size.Height;

            }
            catch (Exception ex)
            {
                LogHelper.Warning("Consctructor: Bitmap cannot be created, broken URL?", ClassName, "Consctructor", 26, true);
                LogHelper.Error(ex, ClassName, "Consctructor", 27, true);
            }
        }

        public ClearbitLogo ClearbitLogo { get; set; }

        public override bool IsEnabled
        {
            get
            {
                // Returns true unconditionally, whatever state the constructor left.
                return true;
            }
        }

        public override string Tooltip
        {
            get
            {
                // Throws if PuLibraryItemResource is null, which can happen when the constructor failed before
                // assigning it.
                return PuLibraryItemResource.Description;
            }
        }
    }
}
