/*
 * Supplies an item size provider for pictures whose size is not known, built with zero for all
 * four of its constructor values.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.Interfaces;
using WpfToolkit.Controls;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Library.Pictures;
using ZaltaVan.ViewModels.Library.Pictures.Serialization.Pexels;
using ZaltaVan.Model.Managers;

namespace ZaltaVan.Model.Pictures
{
    static class PicturesSizeProviderFactory
    {
        public static IItemSizeProvider CreatePictureWithNoSize()
        {
            return new PicturesItemSizeProvider(0, 0, 0, 0);
        }
    }
}
