/*
 * Thin PowerPoint layer over the shared contextual window base; it only passes the colour provider
 * through.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Contextual;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal abstract class PptBaseWindowContextualViewModel : ZaltaVan.ViewModels.Contextual.BaseWindowContextualViewModel
    {
        protected PptBaseWindowContextualViewModel(IOfficeColorProvider colorProvider)
            : base(colorProvider)
        {

        }
    }
}
