// In-memory stand-in for the text the user selected inside a shape (PowerPoint's Selection.TextRange): a
// part of the shape's text, read and written in place.
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class SelectedTextObject : TextRangeBase
    {
        private readonly TextRangeObject _whole;
        private readonly int _start;
        private int _length;

        public SelectedTextObject(TextRangeObject whole, int start, int length)
        {
            _whole = whole;
            _start = start;
            _length = length;
        }

        /// <summary>Writing the part replaces it in the shape's text; the selection then spans the new text.</summary>
        public override string Text
        {
            get => _whole.Text.Substring(_start, _length);
            set
            {
                _whole.Text = _whole.Text.Substring(0, _start) + value + _whole.Text.Substring(_start + _length);
                _length = value.Length;
            }
        }

        public override int Start => _start + 1;

        public override int Length => _length;

        public override PP.Font Font => _whole.Font;

        public override dynamic Parent => _whole.Parent;
    }
}
