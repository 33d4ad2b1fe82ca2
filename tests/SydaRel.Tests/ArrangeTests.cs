using System.Linq;
using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Notifications;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;
using SydaRel.Model.Spacing;
using SydaRel.Model.Stack;
using SydaRel.Model.Swap;
using Xunit;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;

namespace SydaRel.Tests
{
    /// <summary>Arrange (spacing, symmetry, stack, swap): ShapeHelper on the selected shapes (the formatted-text swap lets Windows Forms' messages run: a display).</summary>
    public class ArrangeTests : IClassFixture<VirtualDisplay>
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>
        /// Stack left, pressed as the ribbon runs it (its prerequisite read on the active presentation, then
        /// the action in an undo entry of PowerPoint's undo service), puts each shape against the right edge
        /// of the one left of it; tops stay; PowerPoint gets one undo entry.
        /// </summary>
        [Fact]
        public void Stack_left_puts_the_shapes_side_by_side()
        {
            var right = _ppt.Box(300, 100, 100, 50);
            var left = _ppt.Box(50, 200, 80, 50);
            var far = _ppt.Box(600, 10, 40, 50);
            var services = Mock.Of<IPuServiceProvider>(p => p.GetService<IOfficeUndoService>() == _ppt.Provider.PptApplication.UndoService && p.GetService<IShapeHelper>() == _ppt.Shapes());

            Assert.True(new PptActionPrerequisites(_ppt.Provider, _ppt.Notifications.Object).CanBeExecutedWhenNoSlide(null));
            PptActions.Stack(StackType.Left, services);

            Assert.Equal(new[] { 50f, 130f, 230f }, new[] { left.Left, right.Left, far.Left });
            Assert.Equal(100, right.Top);
            Assert.Equal(1, _ppt.PowerPoint.UndoEntries);
        }

        /// <summary>Spacing moves the shapes 5 points per step away from the centre slot (an even count has an empty one).</summary>
        [Fact]
        public void Spacing_moves_the_shapes_away_from_the_centre()
        {
            var a = _ppt.Box(100, 0, 50, 50);
            var b = _ppt.Box(300, 0, 50, 50);
            var c = _ppt.Box(500, 0, 50, 50);

            _ppt.Shapes().Spacing(SpacingType.IncreaseHorizontal);
            Assert.Equal(new[] { 95f, 300f, 505f }, new[] { a.Left, b.Left, c.Left });

            a.Select(); b.Select(MsoTriState.msoFalse);
            _ppt.Shapes().Spacing(SpacingType.DecreaseHorizontal);
            Assert.Equal(new[] { 100f, 295f }, new[] { a.Left, b.Left });
        }

        /// <summary>Vertical symmetry mirrors the right shape of a pair from the left one across the slide's centre.</summary>
        [Fact]
        public void Vertical_symmetry_mirrors_a_pair_across_the_slide()
        {
            var a = _ppt.Box(100, 50, 200, 50);
            var b = _ppt.Box(500, 300, 100, 50);

            _ppt.Shapes().VerticalSymmetry();

            Assert.Equal(100, a.Left);
            Assert.Equal(960 - 100 - 200, b.Left);
            Assert.Equal(300, b.Top);
        }

        /// <summary>Swapping by the top-left anchor exchanges the positions and the stacking order.</summary>
        [Fact]
        public void Swap_exchanges_positions_and_z_order()
        {
            var a = _ppt.Box(100, 100, 50, 50);
            var b = _ppt.Box(400, 200, 80, 80);

            _ppt.Shapes().SwapShapes(SwapShapesPositionsType.TopLeftAnchor);

            Assert.Equal((400f, 200f), (a.Left, a.Top));
            Assert.Equal((100f, 100f), (b.Left, b.Top));
            Assert.Equal((2, 1), (a.ZOrderPosition, b.ZOrderPosition));
        }

        /// <summary>Swapping by the middle-centre anchor exchanges the centres, a turned shape's too (it turns about its centre).</summary>
        [Fact]
        public void Swap_by_middle_centre_exchanges_the_centres_of_a_turned_shape()
        {
            var a = _ppt.Box(100, 100, 60, 60);
            var b = _ppt.Box(400, 200, 100, 50);
            b.Rotation = 90;

            _ppt.Shapes().SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor);

            Assert.Equal((420f, 195f), (a.Left, a.Top));
            Assert.Equal((80f, 105f), (b.Left, b.Top));
        }

        /// <summary>Swapping texts only moves each text to the next shape from left to right, the last to the first; the shapes stay.</summary>
        [Fact]
        public void Swap_text_only_rotates_the_texts()
        {
            var a = _ppt.Box(100, 0, 50, 50, "One");
            var c = _ppt.Box(500, 0, 50, 50, "Three");
            var b = _ppt.Box(300, 0, 50, 50, "Two");

            _ppt.Shapes().SwapShapes(SwapShapesPositionsType.TextOnly);

            Assert.Equal(new[] { "Three", "One", "Two" }, new[] { a, b, c }.Select(s => s.TextFrame.TextRange.Text).ToArray());
            Assert.Equal(new[] { a, c, b }, _ppt.Slide.ShapeList.Items);
            Assert.Equal(100, a.Left);
        }

        /// <summary>
        /// Swapping formatted texts (copied and pasted through the clipboard) moves each text with its colour to
        /// the next shape from left to right, the last to the first; the user's clipboard text comes back.
        /// </summary>
        [Fact]
        public void Swap_formatted_text_rotates_the_texts_with_their_colours()
        {
            var a = _ppt.Box(100, 0, 50, 50, "One");
            var b = _ppt.Box(300, 0, 50, 50, "Two");
            b.Frame.Range.FontFormat.ColorFormat.RGB = 0x0000FF;
            System.Windows.Clipboard.SetText("mine");

            _ppt.Shapes().SwapShapes(SwapShapesPositionsType.FormattedText);

            Assert.Equal(("Two", 0x0000FF), (a.Frame.Range.Text, a.Frame.Range.FontFormat.ColorFormat.RGB));
            Assert.Equal(("One", 0), (b.Frame.Range.Text, b.Frame.Range.FontFormat.ColorFormat.RGB));
            Assert.Equal(new[] { a, b }, _ppt.Slide.ShapeList.Items);
            Assert.Equal("mine", System.Windows.Clipboard.GetText());
        }

        /// <summary>With one shape selected, arranging and sizing only tell the user to select two.</summary>
        [Fact]
        public void One_shape_is_not_arranged()
        {
            var only = _ppt.Box(100, 100, 50, 50);
            var shapes = _ppt.Shapes();

            shapes.Stack(StackType.Top);
            shapes.Spacing(SpacingType.IncreaseVertical);
            shapes.SetSameWidth();
            shapes.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor);

            Assert.Equal((100f, 100f, 50f), (only.Left, only.Top, only.Width));
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Information), true), Times.Exactly(4));
        }
    }
}
