/*
 * Tab explorer entry whose only change is reporting OfficeType as Outlook.
 */
using ZaltaVan.ViewModels.TabExplorer;

namespace ZaltaVan.Model.TabExplorer
{
    public class PuOutlookFile : PuOfficeObjectViewModel
    {
        public override PuOfficeType OfficeType => PuOfficeType.Outlook;
    }
}
