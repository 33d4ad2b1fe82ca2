/*
 * Design-time subclass that passes four null arguments to the base constructor.
 */
using ZaltaVan.ViewModels.Library.Filters;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeLibraryFilterViewModel : LibraryFilterViewModel
    {
        public DesignTimeLibraryFilterViewModel() : base(null, null, null, null)
        {
        }
    }
}
