using System.Linq;
using SydaRel.Model.Helpers;
using Xunit;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    /// <summary>Insert tools: sticky notes through the slide helper the ribbon's action calls.</summary>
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
    }
}
