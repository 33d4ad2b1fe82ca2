/*
 * Design-time office object whose OfficeType is fixed to PowerPoint.
 */
using ZaltaVan.Model.TabExplorer;
using ZaltaVan.ViewModels.TabExplorer;

namespace ZaltaVan.ViewModels.DesignTime.TabExplorer
{
    class DesignTimePuOfficeObjectViewModel : PuOfficeObjectViewModel
    {
        public DesignTimePuOfficeObjectViewModel()
        {
        }
        /// <summary>
        /// The override always reports PowerPoint, whatever the base class would return.
        /// </summary>
        public override PuOfficeType OfficeType => PuOfficeType.PowerPoint;
    }
}
