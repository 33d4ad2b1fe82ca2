using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// The root element that contains all other elements.
    /// </summary>
    /// <seealso cref="ControlContainer" />
    public class RibbonObject : ControlContainer, ISupportStartFromScratch, ISupportProperty
    {
        /// <summary>
        /// The element is the ribbon tag, which also has its controls registered in the ribbon artifact.
        /// </summary>
        public RibbonObject()
        {
            this.Name = RibbonControlsBuilder.XML_TAG_RIBBON;
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool StartFromScratch { get; set; }
    }
}
