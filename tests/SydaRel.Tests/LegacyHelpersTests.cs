using SydaRel.Model.Swap;
using Xunit;
using ZaltaVan.Model.Services;
using LegacyShapeHelper = SydaRel.Model.Helpers.ShapeHelper;

namespace SydaRel.Tests
{
    /// <summary>The legacy static helpers (Model/Helpers), on the in-memory PowerPoint the add-in's start sets.</summary>
    public class LegacyHelpersTests
    {
        private readonly PptSession _ppt = new PptSession();

        public LegacyHelpersTests() => _ppt.Start();

        /// <summary>The static swap exchanges the two selected shapes' top-left corners.</summary>
        [Fact]
        public void Swap_exchanges_two_selected_shapes_places()
        {
            var first = _ppt.Box(0, 0, 100, 50);
            var second = _ppt.Box(300, 200, 40, 40);

            LegacyShapeHelper.SwapShapes(SwapShapesPositionsType.TopLeftAnchor, UndoService.NoUndo);

            Assert.Equal((300f, 200f), (first.Left, first.Top));
            Assert.Equal((0f, 0f), (second.Left, second.Top));
        }
    }
}
