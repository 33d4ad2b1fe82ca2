using System;
using System.Collections.Generic;
using System.Linq;
using OfficeStandIn.PowerPoint;
using SydaRel.Model.Helpers;
using Xunit;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    /// <summary>Insert tools: sticky notes and the summary slide, through the slide helper the ribbon's actions call.</summary>
    public class InsertToolsTests
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>
        /// The first sticky note sits at the top of the slide's right edge, inside or just outside the
        /// slide as the user chose; the next copies the last note's size and goes 5 pt below it. Each is
        /// yellow, tagged as a sticky note and selected.
        /// </summary>
        [Fact]
        public void Sticky_notes_start_at_the_right_edge_and_stack_downwards()
        {
            _ppt.Start();
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            _ppt.Slide.Select();
            var helper = _ppt.SlideHelper();

            helper.InsertStickyNotes(true);
            var first = _ppt.Slide.ShapeList.Items.Single();
            first.Height = 60;
            helper.InsertStickyNotes(true);
            helper.InsertStickyNotes(false);

            var notes = _ppt.Slide.ShapeList.Items;
            Assert.Equal((750f, 0f, 210f, 0x80FFFF), (first.Left, first.Top, first.Width, first.FillFormat.Fore.RGB & 0xFFFFFF));
            Assert.Equal((750f, 65f, 60f), (notes[1].Left, notes[1].Top, notes[1].Height));
            Assert.Equal((750f, 130f), (notes[2].Left, notes[2].Top));
            Assert.All(notes, n => Assert.Equal("POWER_USER_STICKY_NOTES", n.Tags["POWER_USER_STICKY_NOTES"]));
            Assert.Equal(new[] { notes[2] }, _ppt.PowerPoint.Window.Current.Shapes);
        }

        /// <summary>
        /// The summary slide goes before the first selected slide, on the second slide's layout: a
        /// "Summary" title and the selected slides' titles in slide order, each a link to its slide.
        /// </summary>
        [Fact]
        public void The_summary_lists_the_selected_slides_titles_linked_to_them()
        {
            _ppt.Start();
            var deck = _ppt.PowerPoint.Active;
            var slides = new[] { deck.SlideList.AddSlide("Market"), deck.SlideList.AddSlide("Plan") };
            foreach (var slide in slides)
            {
                slide.ShapeList.TitleShape = slide.ShapeList.AddNew(Microsoft.Office.Core.MsoShapeType.msoPlaceholder, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, 0, 900, 80);
                slide.ShapeList.TitleShape.TextFrame.TextRange.Text = slide.Name;
            }
            _ppt.PowerPoint.Window.Current.Slides = new List<SlideObject> { slides[1], slides[0] };

            _ppt.SlideHelper().CreateSummary();

            var summary = deck.SlideList.Items[1];
            Assert.Equal(slides[0].CustomLayout, summary.CustomLayout);
            var texts = summary.ShapeList.Items.Select(s => s.TextFrame.TextRange).ToList();
            Assert.Equal("Summary", texts[0].Text);
            Assert.Equal("Market" + Environment.NewLine + "Plan" + Environment.NewLine, texts[1].Text);
            Assert.Equal(new Dictionary<string, string> { ["Market"] = "257,3,Market", ["Plan"] = "258,4,Plan" }, ((TextRangeObject)texts[1]).Links);
        }

        /// <summary>A selected slide without a title gets no line; the titled slides after it are still listed and linked.</summary>
        [Fact]
        public void The_summary_leaves_out_a_selected_slide_without_a_title()
        {
            _ppt.Start();
            var deck = _ppt.PowerPoint.Active;
            var slides = new[] { deck.SlideList.AddSlide("Market"), deck.SlideList.AddSlide("Plan") };
            foreach (var slide in slides)
            {
                slide.ShapeList.TitleShape = slide.ShapeList.AddNew(Microsoft.Office.Core.MsoShapeType.msoPlaceholder, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, 0, 900, 80);
                slide.ShapeList.TitleShape.TextFrame.TextRange.Text = slide.Name;
            }
            _ppt.PowerPoint.Window.Current.Slides = new List<SlideObject> { _ppt.Slide, slides[0], slides[1] };

            _ppt.SlideHelper().CreateSummary();

            var texts = deck.SlideList.Items[0].ShapeList.Items.Select(s => s.TextFrame.TextRange).ToList();
            Assert.Equal("Market" + Environment.NewLine + "Plan" + Environment.NewLine, texts[1].Text);
            Assert.Equal(new Dictionary<string, string> { ["Market"] = "257,3,Market", ["Plan"] = "258,4,Plan" }, ((TextRangeObject)texts[1]).Links);
        }
    }
}
