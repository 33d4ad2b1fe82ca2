using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// Plain container whose name is set to the type name.
    /// </summary>
    public class RibbonTabs : ControlContainer
    {
        public RibbonTabs()
        {
            this.Name = nameof(RibbonTabs);
        }
    }
}
