// In-memory stand-in for the text the user selected inside a shape (PowerPoint's Selection.TextRange) and
// for paragraphs of a shape's text (TextRange.Paragraphs): a part of the shape's text, read and written in place.
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>The text is of one paragraph format.</summary>
        public override PP.ParagraphFormat ParagraphFormat => _whole.ParagraphFormat;

        /// <summary>The number of paragraphs the part touches.</summary>
        public override int Count => Touched().Count;

        /// <summary>The part's paragraphs Start.. (1 is its first; -1: all), Length of them (-1: one).</summary>
        public override PP.TextRange Paragraphs(int Start = -1, int Length = -1) => Of(_whole, Touched(), Start, Length);

        /// <summary>The whole text's paragraphs the part touches (start and length of each, its "\r" included); all for the whole text.</summary>
        private List<(int Start, int Length)> Touched()
        {
            var all = ParagraphsOf(_whole.Text);
            if (_start == 0 && _length == _whole.Text.Length) return all;
            var last = _start + System.Math.Max(_length, 1) - 1;
            return all.Where(p => p.Start + p.Length > _start && p.Start <= last || p.Length == 0 && p.Start == _start).ToList();
        }

        /// <summary>
        /// A text's paragraphs: each runs to its paragraph mark ("\r", counted with it), the last to the
        /// end; an empty text has none.
        /// </summary>
        public static List<(int Start, int Length)> ParagraphsOf(string text)
        {
            var paragraphs = new List<(int, int)>();
            for (var start = 0; start < text.Length || start == text.Length && text.EndsWith("\r");)
            {
                var end = text.IndexOf('\r', start);
                var length = (end < 0 ? text.Length : end + 1) - start;
                paragraphs.Add((start, length));
                start += length;
                if (length == 0) break;
            }
            return paragraphs;
        }

        /// <summary>Paragraphs Start.. of those given (-1: all), Length of them (-1: one), as one part of the whole text.</summary>
        public static SelectedTextObject Of(TextRangeObject whole, List<(int Start, int Length)> paragraphs, int start, int length)
        {
            var chosen = start == -1 ? paragraphs : paragraphs.Skip(start - 1).Take(length == -1 ? 1 : length).ToList();
            return chosen.Count == 0 ? new SelectedTextObject(whole, whole.Text.Length, 0)
                : new SelectedTextObject(whole, chosen[0].Start, chosen.Last().Start + chosen.Last().Length - chosen[0].Start);
        }
    }
}
