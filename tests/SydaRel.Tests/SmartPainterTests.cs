using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.SmartPainter;
using Xunit;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    public class SmartPainterTests
    {
        /// <summary>
        /// Smart Painter's copy reads the shape's format (here a line's colour, weight, dash and
        /// arrowheads, and its size) into the painter the service holds; before a copy there is
        /// nothing to paste.
        /// </summary>
        [Fact]
        public void The_smart_painter_copies_a_line_format_for_pasting()
        {
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var line = slide.ShapeList.AddLine(10, 20, 310, 20);
            line.Line.ForeColor.RGB = 0x0000FF;
            line.Line.Weight = 2;
            line.Line.DashStyle = MsoLineDashStyle.msoLineDash;
            line.Line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
            var colors = Mock.Of<IOfficeColorManager>();
            var painter = new PptSmartPainterService(new SmartPainterServiceFactory(colors));
            Assert.False(painter.CanPaste);

            painter.CreateCopyFormatInformation(new PptShape(line, UndoService.NoUndo, colors));

            Assert.True(painter.CanPaste);
            var copied = painter.GetCopyFormatInformation();
            Assert.Equal(255, copied.LineRgb.Value.Color.R);
            Assert.Equal(2f, copied.LineWeight.Value);
            Assert.Equal(MsoLineDashStyle.msoLineDash, copied.LineDashStyle.Value);
            Assert.Equal(MsoArrowheadStyle.msoArrowheadTriangle, copied.EndArrowheadStyle.Value);
            Assert.Equal(300f, copied.Width.Value);
            Assert.False(copied.FontSize.Updated);
        }
    }
}
