using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// Plain container, the tabs element.
    /// </summary>
    public class RibbonTabs : ControlContainer
    {
        public RibbonTabs()
        {
            this.Name = "tabs";
        }
    }
}
