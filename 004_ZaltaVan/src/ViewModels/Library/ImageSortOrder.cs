/*
 * Lists image sort orders with None first, so None is the default value.
 */
namespace ZaltaVan.ViewModels.Library
{
    public enum ImageSortOrder
    {
        None, ByDescription, SmallToLarge, Default
    }
}
