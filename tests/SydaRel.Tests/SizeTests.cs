using Microsoft.Office.Core;
using Moq;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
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

        /// <summary>Lock aspect ratio locks every selected shape while one is unlocked; pressed again on locked shapes, it unlocks them.</summary>
        [Fact]
        public void Lock_aspect_ratio_locks_all_then_unlocks_all()
        {
            var locked = _ppt.Box(0, 0, 100, 50);
            locked.LockAspectRatio = MsoTriState.msoTrue;
            var free = _ppt.Box(200, 0, 40, 80);
            free.LockAspectRatio = MsoTriState.msoFalse;
            var services = Mock.Of<IPuServiceProvider>(p => p.GetService<IOfficeUndoService>() == UndoService.NoUndo && p.GetService<ISlideHelper>() == _ppt.SlideHelper());

            PptActions.LockAspectRatio(services);
            Assert.Equal((MsoTriState.msoTrue, MsoTriState.msoTrue), (locked.LockAspectRatio, free.LockAspectRatio));

            PptActions.LockAspectRatio(services);
            Assert.Equal((MsoTriState.msoFalse, MsoTriState.msoFalse), (locked.LockAspectRatio, free.LockAspectRatio));
        }
    }
}
