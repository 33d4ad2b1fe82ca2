/*
 * Supplies empty UpdateColors and Update overrides over the PowerPoint contextual base, so derived
 * view models need not override either hook; it holds no shape state.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Contextual;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal abstract class PptBaseWindowContextualMultipleShapeViewModel : PptBaseWindowContextualViewModel
    {
        protected PptBaseWindowContextualMultipleShapeViewModel(IOfficeColorProvider colorProvider)
            : base(colorProvider)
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
