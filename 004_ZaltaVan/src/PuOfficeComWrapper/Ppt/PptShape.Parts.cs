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

        /// <summary>
        /// The shape's fill, with its gradient settings.
        /// </summary>
        public IFillFormat FillFormat => new PptFillFormat(GetFillFormat(), _undoService);

        /// <summary>
        /// The fill of the shape's text, with its gradient settings.
        /// </summary>
        public IFillFormat FontFillFormat => new PptFillFormat(GetFontFillFormat(), _undoService);

        /// <summary>
        /// The spacing between the characters of the shape's text, in points.
        /// </summary>
        public float FontCharactersSpacing
        {
            get => GetTextRange2().Font.Spacing;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Spacing = value;
            }
        }
    }
}
