// In-memory stand-in for PowerPoint's TextFrame2 (Microsoft.Office.Interop.PowerPoint): the newer text
// frame of a shape, sharing its margins, anchors and text with the shape's TextFrame, with its own autosize.
using System;
using Microsoft.Office.Core;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class TextFrame2Object : PP.TextFrame2
    {
        private readonly TextFrameObject _frame;

        public TextFrame2Object(TextFrameObject frame)
        {
            _frame = frame;
        }

        public MsoAutoSize AutoSize { get; set; } = MsoAutoSize.msoAutoSizeNone;

        public MsoTriState HasText => _frame.HasText;

        public float MarginBottom { get => _frame.MarginBottom; set => _frame.MarginBottom = value; }

        public float MarginLeft { get => _frame.MarginLeft; set => _frame.MarginLeft = value; }

        public float MarginRight { get => _frame.MarginRight; set => _frame.MarginRight = value; }

        public float MarginTop { get => _frame.MarginTop; set => _frame.MarginTop = value; }

        public MsoHorizontalAnchor HorizontalAnchor { get => _frame.HorizontalAnchor; set => _frame.HorizontalAnchor = value; }

        public MsoVerticalAnchor VerticalAnchor { get => _frame.VerticalAnchor; set => _frame.VerticalAnchor = value; }

        public PP.ThreeDFormat ThreeD => throw new NotSupportedException();

        public MsoWarpFormat WarpFormat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public TextRange2 TextRange => new TextRange2Object(_frame.Range);
    }

    /// <summary>The newer text range over the shape's text: the same characters, one run.</summary>
    public class TextRange2Object : TextRange2
    {
        private readonly TextRangeObject _range;

        public TextRange2Object(TextRangeObject range)
        {
            _range = range;
        }

        public string Text { get => _range.Text; set => _range.Text = value; }

        public int Count => _range.Count;

        public MsoLanguageID LanguageID { get => _range.LanguageID; set => _range.LanguageID = value; }

        /// <summary>The whole text (-1, -1) or a part of it.</summary>
        public TextRange2 Characters(int Start = -1, int Length = -1) => Start == -1 && Length == -1 ? this : throw new NotSupportedException();

        public TextRange2 get_Characters(int Start = -1, int Length = -1) => Characters(Start, Length);

        public TextRange2 Runs(int Start = -1, int Length = -1) => Characters(Start, Length);

        public TextRange2 get_Runs(int Start = -1, int Length = -1) => Runs(Start, Length);

        public Font2 Font => throw new NotSupportedException();

        public ParagraphFormat2 ParagraphFormat => throw new NotSupportedException();

        public TextRange2 Select() => throw new NotSupportedException();

        public System.Collections.IEnumerator GetEnumerator() => new[] { this }.GetEnumerator();

        public object Application => throw new NotSupportedException();

        public int Creator => throw new NotSupportedException();
    }
}
