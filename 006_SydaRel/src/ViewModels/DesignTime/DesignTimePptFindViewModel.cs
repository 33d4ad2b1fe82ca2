/*
 * A subclass of PptFindViewModel that adds nothing and uses only the base class's parameterless
 * construction.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels;
using SydaRel.ViewModels.Library.Maps;
using static SydaRel.ViewModels.PptFindViewModel;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimePptFindViewModel : PptFindViewModel
    {
        public DesignTimePptFindViewModel()
        {
        }

    }
}
