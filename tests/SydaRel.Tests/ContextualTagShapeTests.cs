using System.Linq;
using Microsoft.Office.Core;
using Moq;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.ViewModels.ContextualShapes;
using Xunit;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    public class ContextualTagShapeTests
    {
        private const string Tag = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_";

        /// <summary>
        /// The battery editor reads the charge from its label; a new percentage redraws the charge bar
        /// (76% of the body at full charge) upward from the bottom piece and writes the label.
        /// </summary>
        [Fact]
        public void The_battery_editor_sets_the_charge_bar_to_the_percentage()
        {
            var (battery, editor) = Battery("25%");

            editor.Percentage = 50;

            var main = battery.GroupItems[Tag + "CHARGE_MAIN"];
            Assert.Equal(76f, main.Height, 1);
            Assert.Equal(190f - 76f, main.Top, 1);
            Assert.Equal("50%", battery.GroupItems[Tag + "PERCENTAGE_VALUE"].Text);
        }

        /// <summary>
        /// A label that is no number reads as 50, one outside 0-100 as 0; either is written back.
        /// </summary>
        [Theory]
        [InlineData("full", 50)]
        [InlineData("150%", 0)]
        public void A_battery_label_that_is_no_percentage_is_replaced(string label, int expected)
        {
            var (battery, editor) = Battery(label);

            Assert.Equal(expected, editor.Percentage);
            Assert.Equal(expected.ToString(), battery.GroupItems[Tag + "PERCENTAGE_VALUE"].Text);
        }

        /// <summary>
        /// Text typed into an arrow of a circular diagram after its editor opened stays when the
        /// number of divisions changes.
        /// </summary>
        [Fact]
        public void A_circular_diagram_keeps_an_arrows_new_text_when_its_divisions_change()
        {
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var ppt = new PptSession();
            for (var i = 1; i <= 50; i++)
            {
                var arrow = ppt.Box(0, 0, 100, 100, "Step " + i);
                arrow.AdjustmentValues.AddRange(new[] { 0f, 0f, 0.1f });
                arrow.Tags.Add("POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY", "POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_" + i);
                arrow.Visible = i <= 3 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }
            var diagram = new PptShape(ppt.Slide.ShapeList.Range(Enumerable.Range(1, 50).Cast<object>().ToArray()).Group(), UndoService.NoUndo);
            var editor = new CircularContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes());
            editor.Initialize(diagram);

            diagram.GroupItems[1].Text = "Plan";
            editor.DivisionsCount = 4;

            Assert.Equal("Plan", diagram.GroupItems[1].Text);
        }

        /// <summary>
        /// A Harvey ball without its percentage tag opens at the percentage of its pie angle, the
        /// nearest whole one when the angle gives none (100 degrees: 27.8).
        /// </summary>
        [Fact]
        public void A_harvey_ball_without_its_tag_opens_at_the_nearest_percentage_of_its_angle()
        {
            var ppt = new PptSession();
            ppt.Box(0, 0, 40, 40).Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
            var ball = ppt.Box(0, 0, 40, 40);
            ball.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";
            ball.AdjustmentValues.AddRange(new[] { 0f, 100f });
            var harvey = new PptShape(ppt.Slide.ShapeList.Range(new object[] { 1, 2 }).Group(), UndoService.NoUndo);
            var editor = new HarveyContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes());

            editor.Initialize(harvey);

            Assert.Equal(28, editor.Percentage);
        }

        /// <summary>
        /// A sphere saved under the older plain member names gets all five tag names back from its
        /// migration, the reflection too, which recognising a sphere needs.
        /// </summary>
        [Fact]
        public void A_sphere_with_the_older_member_names_migrates_its_reflection_too()
        {
            var ppt = new PptSession();
            foreach (var name in new[] { "Value", "Liquid", "Sphere", "Limit", "Reflect" })
            {
                ppt.Box(0, 0, 100, 100).Name = name;
            }
            var sphere = ppt.Slide.ShapeList.Range(new object[] { 1, 2, 3, 4, 5 }).Group();
            var editor = new SphereContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes());

            editor.PerformMigrationIfNeeded(sphere);

            Assert.True(sphere.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_SPHERE_REFLECT"));
        }

        /// <summary>
        /// A circle rating opened with no circle filled keeps its rings' colour: filling circles
        /// then paints them in that colour, not in the white of an empty circle.
        /// </summary>
        [Fact]
        public void A_circle_rating_opened_empty_fills_its_circles_in_the_rings_colour()
        {
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var ppt = new PptSession();
            const string Rating = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_";
            foreach (var part in new[] { "STAR_", "HEART_", "CIRCLE_INSIDE_", "CIRCLE_MIDDLE_", "CIRCLE_OUTSIDE_" })
            {
                for (var i = 1; i <= 10; i++)
                {
                    var shape = ppt.Box(20 * i, 0, 20, 20);
                    shape.Name = Rating + part + i;
                    shape.Visible = part.StartsWith("CIRCLE") && i <= 3 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    shape.Fill.ForeColor.RGB = part == "CIRCLE_OUTSIDE_" ? 0x0000C0 : 0xFFFFFF;
                }
            }
            var rating = new PptShape(ppt.Slide.ShapeList.Range(Enumerable.Range(1, 50).Cast<object>().ToArray()).Group(), UndoService.NoUndo);
            var editor = new RatingContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes());
            editor.Initialize(rating);

            editor.RatingFullCount = 2;

            Assert.Equal("#C00000", rating.GroupItems[Rating + "CIRCLE_INSIDE_1"].FillForeColor.HexaColor);
            Assert.Equal("#C00000", rating.GroupItems[Rating + "CIRCLE_OUTSIDE_3"].FillForeColor.HexaColor);
        }

        /// <summary>
        /// Opening a rating editor only reads the rating: stars spaced wider than the editor's own
        /// pitch (width + 5) stay where they are.
        /// </summary>
        [Fact]
        public void Opening_a_rating_editor_leaves_its_stars_where_they_are()
        {
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var ppt = new PptSession();
            const string Rating = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_";
            foreach (var part in new[] { "STAR_", "HEART_", "CIRCLE_INSIDE_", "CIRCLE_MIDDLE_", "CIRCLE_OUTSIDE_" })
            {
                for (var i = 1; i <= 10; i++)
                {
                    var shape = ppt.Box(30 * i, 0, 20, 20);
                    shape.Name = Rating + part + i;
                    shape.Visible = part == "STAR_" && i <= 3 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }
            var rating = new PptShape(ppt.Slide.ShapeList.Range(Enumerable.Range(1, 50).Cast<object>().ToArray()).Group(), UndoService.NoUndo);

            new RatingContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes()).Initialize(rating);

            Assert.Equal(60f, rating.GroupItems[Rating + "STAR_2"].Left);
        }

        private static (PptShape, BatteryContextualTagShapeViewModel) Battery(string label)
        {
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var ppt = new PptSession();
            ppt.Box(0, 0, 60, 200).Name = Tag + "BATTERY";
            ppt.Box(10, 150, 40, 50).Name = Tag + "CHARGE_MAIN";
            ppt.Box(10, 190, 40, 10).Name = Tag + "CHARGE_BOTTOM";
            ppt.Box(10, 140, 40, 5).Name = Tag + "CHARGE_TOP";
            ppt.Box(10, 140, 40, 5).Name = Tag + "CHARGE_BORDER_TOP";
            ppt.Box(0, 210, 60, 20, label).Name = Tag + "PERCENTAGE_VALUE";
            var battery = new PptShape(ppt.Slide.ShapeList.Range(new object[] { 1, 2, 3, 4, 5, 6 }).Group(), UndoService.NoUndo);
            var editor = new BatteryContextualTagShapeViewModel(Mock.Of<IOfficeColorProvider>(), ppt.Shapes());
            editor.Initialize(battery);
            return (battery, editor);
        }
    }
}
