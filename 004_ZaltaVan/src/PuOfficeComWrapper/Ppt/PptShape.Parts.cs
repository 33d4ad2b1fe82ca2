using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;

namespace PuOfficeComWrapper.Ppt
{
    public partial class PptShape
    {
        /// <summary>
        /// Read from the Visible value cached at construction or by its setter.
        /// </summary>
        public bool IsVisible => Visible.IsTrue();

        public PlaceholderFormat PlaceholderFormat => _shape.PlaceholderFormat;

        public Microsoft.Office.Core.SmartArt SmartArt => _shape.SmartArt;
    }
}
