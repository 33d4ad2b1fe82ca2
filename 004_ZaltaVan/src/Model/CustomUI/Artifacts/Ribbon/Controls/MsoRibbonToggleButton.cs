/*
 * A RibbonToggleButton variant with only the parameterless constructor, so Name stays
 * "toggleButton" and Image holds a plain string.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class MsoRibbonToggleButton : RibbonToggleButton, ISupportImage, ISupportProperty
    {
        public MsoRibbonToggleButton()
        {
        }

        public string Image { get; set; }
    }
}
