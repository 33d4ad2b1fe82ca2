/*
 * Declares tagging shapes with carousel item indexes, plus operations on a carousel group:
 * counting items, setting the visible item, stacking, and deleting by index.
 */
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.ContextualShapes
{
    internal interface IShapeCarouselItemTagsService
    {
        void TagShapeWithItemIndex(IOfficeShape shape, int itemIndex);

        /// <summary>
        /// minItemIndex defaults to 1 when the caller omits it.
        /// </summary>
        void OffsetItemIndexes(IOfficeShape shape, int itemIndexOffset, int minItemIndex = 1);

        int GetItemsCount(PptShape carouselGroup);

        void SetVisibleItem(PptShape carouselGroup, int itemNumber);

        void StackShapes(PptShape carouselGroup);

        void DeleteItem(PptShape carouselGroup, int itemIndex);
    }
}
