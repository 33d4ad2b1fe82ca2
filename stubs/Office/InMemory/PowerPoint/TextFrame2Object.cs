// In-memory stand-in for PowerPoint's TextFrame2 (Microsoft.Office.Interop.PowerPoint): the newer text
// frame of a shape, sharing its margins and anchors with the shape's TextFrame, with its own autosize.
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

        public TextRange2 TextRange => throw new NotSupportedException();
    }
}
