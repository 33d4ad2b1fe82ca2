using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Notifications;
using SydaRel.Model.Select;
using Xunit;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Tests
{
    /// <summary>Select same and the text-and-shape toggles: ShapeHelper on the selected shapes.</summary>
    public class SelectAndTextTests
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>Select same fill colour adds every shape of the slide filled like a selected one to the selection.</summary>
        [Fact]
        public void Select_same_fill_selects_the_shapes_of_that_colour()
        {
            var red = _ppt.Box(0, 0, 50, 50);
            var blue = _ppt.Box(100, 0, 50, 50);
            var otherRed = _ppt.Box(200, 0, 50, 50);
            var unfilled = _ppt.Box(300, 0, 50, 50);
            red.FillFormat.Fore.RGB = otherRed.FillFormat.Fore.RGB = unfilled.FillFormat.Fore.RGB = 0x0000FF;
            blue.FillFormat.Fore.RGB = 0xFF0000;
            unfilled.FillFormat.Visible = MsoTriState.msoFalse;
            red.Select();
            var application = _ppt.Provider.PptApplication;

            _ppt.Shapes().SelectSameTool(SelectToolType.FillColor, application.ActiveWindow2.Selection.ShapeRange, application.ActiveWindow2.ActiveSlide2);

            Assert.Equal(new[] { red, otherRed }, _ppt.PowerPoint.Window.Current.Shapes);
        }

        /// <summary>Select same type with a rectangle and an oval selected adds the slide's other rectangles and ovals, not its triangles.</summary>
        [Fact]
        public void Select_same_type_selects_the_shapes_of_each_selected_auto_shape()
        {
            var rectangle = _ppt.Box(0, 0, 50, 50);
            var oval = _ppt.Slide.ShapeList.AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeOval, 100, 0, 50, 50);
            oval.Select(MsoTriState.msoFalse);
            var otherRectangle = _ppt.Slide.ShapeList.AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeRectangle, 200, 0, 50, 50);
            var otherOval = _ppt.Slide.ShapeList.AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeOval, 300, 0, 50, 50);
            _ppt.Slide.ShapeList.AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeIsoscelesTriangle, 400, 0, 50, 50);
            var application = _ppt.Provider.PptApplication;

            _ppt.Shapes().SelectSameTool(SelectToolType.Type, application.ActiveWindow2.Selection.ShapeRange, application.ActiveWindow2.ActiveSlide2);

            Assert.Equal(new[] { rectangle, oval, otherRectangle, otherOval }, _ppt.PowerPoint.Window.Current.Shapes);
        }

        /// <summary>Fit text to shape turns word wrap the other way on every selected shape, following the first.</summary>
        [Fact]
        public void Fit_text_to_shape_toggles_word_wrap_after_the_first_shape()
        {
            var first = _ppt.Box(0, 0, 50, 50, "Revenue");
            var second = _ppt.Box(100, 0, 50, 50, "Costs");
            second.TextFrame.WordWrap = MsoTriState.msoFalse;
            var shapes = _ppt.Shapes();

            shapes.FitTextToShape();

            Assert.Equal(MsoTriState.msoFalse, first.TextFrame.WordWrap);
            Assert.Equal(MsoTriState.msoFalse, second.TextFrame.WordWrap);
            Assert.True(shapes.IsFitTextToShape());
        }

        /// <summary>A first selected shape without text is left as it is, with a notice.</summary>
        [Fact]
        public void Fit_text_needs_text_in_the_first_shape()
        {
            var empty = _ppt.Box(0, 0, 50, 50);

            _ppt.Shapes().FitTextToShape();

            Assert.Equal(MsoTriState.msoTrue, empty.TextFrame.WordWrap);
            _ppt.Notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), true), Times.Once);
        }

        /// <summary>
        /// Merging puts the texts of the selected shapes, top to bottom, into the first selected one,
        /// which then fits its text, and deletes the others with text.
        /// </summary>
        [Fact]
        public void Merge_gathers_the_texts_top_to_bottom_into_the_first_selected_shape()
        {
            var lower = _ppt.Box(0, 200, 100, 50, "Second");
            var upper = _ppt.Box(0, 10, 100, 50, "First");

            _ppt.Shapes().MergeShapes();

            Assert.Equal(new[] { lower }, _ppt.Slide.ShapeList.Items);
            Assert.Equal("First" + System.Environment.NewLine + "Second", lower.TextFrame.TextRange.Text);
            Assert.Equal(MsoAutoSize.msoAutoSizeShapeToFitText, lower.TextFrame2.AutoSize);
        }

        /// <summary>Merging needs text in the first selected shape and two shapes with text; else nothing is merged.</summary>
        [Fact]
        public void Merge_needs_text_in_the_first_selected_shape()
        {
            _ppt.Box(0, 200, 100, 50);
            var texts = new[] { _ppt.Box(0, 10, 100, 50, "First"), _ppt.Box(0, 100, 100, 50, "Second") };
            var shapes = _ppt.Shapes();

            shapes.MergeShapes();
            texts[0].Select();
            shapes.MergeShapes();

            Assert.Equal(3, _ppt.Slide.ShapeList.Count);
            Assert.Equal(new[] { "First", "Second" }, System.Array.ConvertAll(texts, t => t.TextFrame.TextRange.Text));
            _ppt.Notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), true), Times.Exactly(2));
        }
    }
}
