using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.ViewModels;

namespace SydaRel.ViewModels
{
    /// <summary>
    /// PowerPoint's find window model: the common duplicates and the two buttons that open this
    /// window (the action manager sends both btnFind and btnDefaultHelp to it) are hidden.
    /// </summary>
    internal class PptFindViewModel : FindViewModel
    {
        protected override bool IsADuplicate(ControlBase controlBase)
        {
            return base.IsCommonDuplicate(controlBase) ||
                   ((ISupportId) controlBase).Id == "btnFind" ||
                   ((ISupportId) controlBase).Id == "btnDefaultHelp";
        }
    }
}
