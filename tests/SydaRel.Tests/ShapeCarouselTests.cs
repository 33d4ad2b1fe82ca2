using System.Linq;
using Microsoft.Office.Core;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.ContextualShapes;
using Xunit;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    /// <summary>Contextual shapes: the shape carousel's items, as ShapeCarouselService makes them and its editor steps through them.</summary>
    public class ShapeCarouselTests
    {
        /// <summary>
        /// Each selected shape (a group as one) becomes an item; once grouped, every item is moved onto the
        /// first one's place and only the shown item stays visible.
        /// </summary>
        [Fact]
        public void The_carousel_stacks_its_items_and_shows_one()
        {
            var ppt = new PptSession();
            var first = ppt.Box(100, 100, 50, 50);
            var firstCaption = ppt.Box(150, 120, 50, 20);
            var second = ppt.Box(400, 300, 80, 40);
            var items = new ShapeCarouselItemTagsService();
            var firstItem = new PptShape(ppt.Slide.ShapeList.Range(new object[] { 1, 2 }).Group(), UndoService.NoUndo);
            items.TagShapeWithItemIndex(firstItem, 1);
            items.TagShapeWithItemIndex(new PptShape(second, UndoService.NoUndo), 2);
            var carousel = new PptShape(ppt.Slide.ShapeList.Range(new object[] { 1, 2 }).Group(), UndoService.NoUndo);

            items.StackShapes(carousel);
            items.SetVisibleItem(carousel, 2);

            Assert.Equal(2, items.GetItemsCount(carousel));
            Assert.Equal((100f, 100f), (second.Left, second.Top));
            Assert.Equal((150f, 120f), (firstCaption.Left, firstCaption.Top));
            Assert.Equal(new[] { MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoTrue }, new[] { first, firstCaption, second }.Select(s => s.Visible).ToArray());
        }
    }
}
