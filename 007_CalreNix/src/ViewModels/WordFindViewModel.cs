using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.ViewModels;

namespace CalreNix.ViewModels
{
    internal class WordFindViewModel : FindViewModel
    {
        /// <summary>
        /// Hides the Find and default help buttons, which open this window, on top of the common
        /// duplicates.
        /// </summary>
        protected override bool IsADuplicate(ControlBase controlBase)
        {
            return base.IsCommonDuplicate(controlBase) ||
                   ((ISupportId) controlBase).Id == "btnFind" ||
                   ((ISupportId) controlBase).Id == "btnDefaultHelp";
        }
    }
}
