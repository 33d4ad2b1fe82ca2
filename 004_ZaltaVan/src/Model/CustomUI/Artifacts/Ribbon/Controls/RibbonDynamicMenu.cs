/*
 * A DynamicMenu subclass that adds no members; its constructor only runs the base constructor.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonDynamicMenu : DynamicMenu
    {
        public RibbonDynamicMenu()
        {
        }
    }
}
