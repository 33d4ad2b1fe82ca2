// In-memory stand-in for a shape's second text frame (Microsoft.Office.Interop.PowerPoint.TextFrame2) and its text
// (Microsoft.Office.Core.TextRange2): views of the shape's one text frame, so text written through either frame
// is the same text; the whole text stands for its characters and runs. Members no job reaches throw
// NotSupportedException.
using System;
using System.Collections;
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
            Range = new TextRange2Object(frame.Range);
        }

        public TextRange2Object Range { get; }

        public TextRange2 TextRange => Range;

        public float MarginBottom { get => _frame.MarginBottom; set => _frame.MarginBottom = value; }

        public float MarginLeft { get => _frame.MarginLeft; set => _frame.MarginLeft = value; }

        public float MarginRight { get => _frame.MarginRight; set => _frame.MarginRight = value; }

        public float MarginTop { get => _frame.MarginTop; set => _frame.MarginTop = value; }

        public MsoTriState HasText => _frame.HasText;

        public MsoAutoSize AutoSize { get; set; } = MsoAutoSize.msoAutoSizeNone;

        public MsoHorizontalAnchor HorizontalAnchor { get => _frame.HorizontalAnchor; set => _frame.HorizontalAnchor = value; }

        public MsoVerticalAnchor VerticalAnchor { get => _frame.VerticalAnchor; set => _frame.VerticalAnchor = value; }

        public PP.ThreeDFormat ThreeD => throw new NotSupportedException();

        public MsoWarpFormat WarpFormat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }

    public class TextRange2Object : TextRange2
    {
        private readonly TextRangeObject _range;

        public TextRange2Object(TextRangeObject range)
        {
            _range = range;
        }

        public string Text { get => _range.Text; set => _range.Text = value; }

        public int Count => 1;

        public TextRange2 Characters(int Start = -1, int Length = -1) => this;

        public TextRange2 get_Characters(int Start = -1, int Length = -1) => this;

        public TextRange2 Runs(int Start = -1, int Length = -1) => this;

        public TextRange2 get_Runs(int Start = -1, int Length = -1) => this;

        public MsoLanguageID LanguageID { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public Font2 Font => throw new NotSupportedException();

        public ParagraphFormat2 ParagraphFormat => throw new NotSupportedException();

        public TextRange2 Select() => throw new NotSupportedException();

        public object Application => throw new NotSupportedException();

        public int Creator => throw new NotSupportedException();

        public IEnumerator GetEnumerator() => new[] { this }.GetEnumerator();
    }
}
