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
        /// The name is fixed to the type name, as with the other containers here.
        /// </summary>
        public RibbonObject()
        {
            this.Name = nameof(RibbonObject);
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool StartFromScratch { get; set; }
    }
}
