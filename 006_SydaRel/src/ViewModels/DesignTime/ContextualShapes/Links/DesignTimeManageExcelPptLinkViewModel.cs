using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Links;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Links
{
    /// <summary>
    /// Design-time sample that simply forwards the service provider to the link view model.
    /// </summary>
    class DesignTimeManageExcelPptLinkViewModel : ManageExcelPptLinkViewModel
    {
        public DesignTimeManageExcelPptLinkViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }
    }
}
