using Microsoft.Office.Core;
using Xunit;

namespace SydaRel.Tests
{
    /// <summary>Size (same height, width, size): ShapeHelper on the selected shapes.</summary>
    public class SizeTests
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>Same size gives every other selected shape the first one's size, its aspect lock lifted and put back.</summary>
        [Fact]
        public void Same_size_follows_the_first_selected_shape()
        {
            var source = _ppt.Box(0, 0, 100, 50);
            var locked = _ppt.Box(200, 0, 40, 80);
            locked.LockAspectRatio = MsoTriState.msoTrue;

            _ppt.Shapes().SetSameSize();

            Assert.Equal((100f, 50f), (locked.Width, locked.Height));
            Assert.Equal(MsoTriState.msoTrue, locked.LockAspectRatio);
            Assert.Equal((100f, 50f), (source.Width, source.Height));
        }

        /// <summary>A shape turned a quarter shows its width as its height: same height reads and sets the other side.</summary>
        [Fact]
        public void Same_height_counts_a_quarter_turned_shape_by_its_width()
        {
            var source = _ppt.Box(0, 0, 120, 40);
            source.Rotation = 90;
            var plain = _ppt.Box(200, 0, 50, 50);
            var turned = _ppt.Box(400, 0, 50, 50);
            turned.Rotation = 270;

            _ppt.Shapes().SetSameHeight();

            Assert.Equal((50f, 120f), (plain.Width, plain.Height));
            Assert.Equal((120f, 50f), (turned.Width, turned.Height));
        }
    }
}
