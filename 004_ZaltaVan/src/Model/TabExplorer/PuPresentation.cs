/*
 * Tab explorer entry for a PowerPoint presentation; it only overrides OfficeType to PowerPoint.
 */
using ZaltaVan.ViewModels.TabExplorer;

namespace ZaltaVan.Model.TabExplorer
{
    public class PuPresentation : PuOfficeObjectViewModel
    {
        public PuPresentation()
        {
        }

        public override PuOfficeType OfficeType => PuOfficeType.PowerPoint;
    }
}
