/*
 * Toggle button variant that adds a plain Image string to RibbonToggleButton.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls
{
    public class MsoRibbonToggleButton : RibbonToggleButton, ISupportImage, ISupportProperty
    {
        public string Image { get; set; }
    }
}
