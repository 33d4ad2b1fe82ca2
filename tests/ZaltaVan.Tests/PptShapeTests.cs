using Microsoft.Office.Core;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using Xunit;
using ZaltaVan.Model.Services;

namespace ZaltaVan.Tests
{
    public class PptShapeTests
    {
        /// <summary>
        /// The PowerPoint tools read and change shapes through PptShape: what it writes lands on the
        /// slide's shape, and a shape wrapped again later is found by the key written earlier.
        /// </summary>
        [Fact]
        public void A_shape_moved_renamed_keyed_and_deleted_through_PptShape_changes_on_the_slide()
        {
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var shape = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 100, 50);
            var pptShape = new PptShape(shape, UndoService.NoUndo);

            pptShape.Left = 110;
            pptShape.Name = "Revenue";
            pptShape.SetAlternativeTextKeyValue("PU_CHART", "Waterfall");

            Assert.Equal(110, shape.Left);
            var again = new PptShape(slide.Shapes["Revenue"], UndoService.NoUndo);
            Assert.Equal("Revenue", again.Name);
            Assert.True(again.HasAlternativeTextKey("PU_CHART"));
            Assert.Equal("Waterfall", again.GetAlternativeTextValue("PU_CHART"));

            again.Delete();

            Assert.Equal(0, slide.Shapes.Count);
        }
    }
}
