using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// The fill, line-end and margin members the maps and chart adorners read on any shape: a
    /// PowerPoint shape through its own wrapper, a shape of Excel or Word through its fill, line
    /// and text frame, as Office names them.
    /// </summary>
    public static class OfficeShapeFormatExtension
    {
        extension(IOfficeShape officeShape)
        {
            public MsoFillType FillType => officeShape is PptShape pptShape ? pptShape.FillType : (MsoFillType)((dynamic)officeShape.Shape).Fill.Type;

            public MsoArrowheadStyle LineEndArrowheadStyle
            {
                get => officeShape is PptShape pptShape ? pptShape.LineEndArrowheadStyle : (MsoArrowheadStyle)((dynamic)officeShape.Shape).Line.EndArrowheadStyle;
                set
                {
                    if (officeShape is PptShape pptShape) pptShape.LineEndArrowheadStyle = value;
                    else ((dynamic)officeShape.Shape).Line.EndArrowheadStyle = value;
                }
            }

            public void OneColorGradient(MsoGradientStyle style, int variant, float degree)
            {
                if (officeShape is PptShape pptShape) pptShape.FillOneColorGradient(style, variant, degree);
                else ((dynamic)officeShape.Shape).Fill.OneColorGradient(style, variant, degree);
            }

            public void RemoveMargins()
            {
                if (officeShape is PptShape pptShape)
                {
                    pptShape.RemoveMargins();
                    return;
                }

                dynamic textFrame = ((dynamic)officeShape.Shape).TextFrame2;
                textFrame.MarginBottom = 0;
                textFrame.MarginTop = 0;
                textFrame.MarginLeft = 0;
                textFrame.MarginRight = 0;
            }
        }
    }
}
