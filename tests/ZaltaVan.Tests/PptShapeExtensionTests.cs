using Microsoft.Office.Core;
using OfficeStandIn.PowerPoint;
using Xunit;
using ZaltaVan.Model.Ppt;

namespace ZaltaVan.Tests
{
    public class PptShapeExtensionTests
    {
        /// <summary>
        /// The add-ins find the shapes they made again (charts, maps) by a key stored in the shape's
        /// alternative text; text the user typed there is no key.
        /// </summary>
        [Fact]
        public void A_key_stored_in_a_shapes_alternative_text_is_found_again_and_user_text_is_no_key()
        {
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var chart = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 10, 200, 100);
            var picture = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 220, 10, 100, 100);
            picture.AlternativeText = "The team in 2021";

            chart.SetAlternativeTextKeyValue("PU_CHART", "Waterfall");

            Assert.True(chart.HasAlternativeTextKey("PU_CHART"));
            Assert.False(chart.HasAlternativeTextKey("PU_MAP"));
            Assert.Equal("Waterfall", chart.GetAlternativeTextValue("PU_CHART"));
            Assert.False(picture.HasAlternativeTextKey("PU_CHART"));
            Assert.Equal(string.Empty, picture.GetAlternativeTextValue("PU_CHART"));
            Assert.Equal("The team in 2021", picture.AlternativeText);
        }
    }
}
