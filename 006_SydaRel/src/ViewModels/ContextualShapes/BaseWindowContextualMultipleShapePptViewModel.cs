/*
 * Passes the service provider to the PowerPoint contextual base and overrides UpdateColors and
 * Update with empty bodies, so subclasses refresh nothing unless they override them again.
 */
using Microsoft.Office.Tools.Ribbon;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    abstract class BaseWindowContextualMultipleShapePptViewModel : BaseWindowContextualPptViewModel
    {        
        protected BaseWindowContextualMultipleShapePptViewModel(IPuServiceProvider serviceProvider) 
            : base(serviceProvider)
        {
        }

        protected override void UpdateColors()
        {
        }

        protected override void Update()
        {
        }
    }
}
