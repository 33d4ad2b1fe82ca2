/*
 * A Tab subclass that adds only a Tag string, which stays null until assigned.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonTab : Tab, ISupportTag, ISupportProperty
    {
        public RibbonTab()
        {
        }

        public string Tag { get; set; }
    }
}
