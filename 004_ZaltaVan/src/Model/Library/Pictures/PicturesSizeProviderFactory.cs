/*
 * Creates a PicturesItemSizeProvider with all four constructor arguments set to zero.
 */
using ZaltaVan.ViewModels.Library.Pictures;
using WpfToolkit.Controls;

namespace ZaltaVan.Model.Library.Pictures
{
    internal static class PicturesSizeProviderFactory
    {
        public static IItemSizeProvider CreatePictureWithNoSize()
        {
            return new PicturesItemSizeProvider(0, 0, 0, 0);
        }
    }
}
