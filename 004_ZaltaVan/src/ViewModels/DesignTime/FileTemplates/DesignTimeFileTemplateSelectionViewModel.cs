/*
 * Design-time subclass that passes the arguments "PU" and two empty strings to the base
 * constructor.
 */
using ZaltaVan.ViewModels.FileTemplates;

namespace ZaltaVan.ViewModels.DesignTime.FileTemplates
{
    class DesignTimeFileTemplateSelectionViewModel : FileTemplateSelectionViewModel
    {
        public DesignTimeFileTemplateSelectionViewModel() : base("PU", "", "")
        {
        }
    }
}
