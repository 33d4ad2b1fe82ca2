/*
 * Manages the per-item index tag on the leaf shapes of a shape carousel group, where leaves that
 * share a tag value form one item. Tagging and offsetting walk down through groups so that only
 * non-group shapes carry the tag. The group-level operations (counting, showing one item, aligning
 * items and deleting an item) read that tag from each entry of the group's GroupItems. DeleteItem
 * depends on OffsetItemIndexes to close the gap, so item numbers stay consecutive from 1.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;

namespace SydaRel.Model.ContextualShapes
{
    /// <summary>
    /// Shared <c>POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX</c> tag policy for shape carousel leaves.
    /// </summary>
    internal class ShapeCarouselItemTagsService : IShapeCarouselItemTagsService
    {
        public void TagShapeWithItemIndex(IOfficeShape shape, int itemIndex)
        {
            // Shapes that are not PptShape are skipped silently and get no tag.
            if (!(shape is PptShape ppt))
            {
                return;
            }

            // A group never receives the tag itself; each of its children is tagged recursively
            // with the same item index.
            if (ppt.IsGroup())
            {
                foreach (var child in ppt.GroupItemsOfficeShape)
                {
                    TagShapeWithItemIndex(child, itemIndex);
                }

                return;
            }

            ppt.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", itemIndex);
        }

        public void OffsetItemIndexes(IOfficeShape shape, int itemIndexOffset, int minItemIndex = 1)
        {
            // A zero offset does nothing, so the first merged carousel, whose offset is 0, is left
            // unchanged.
            if (itemIndexOffset == 0 || !(shape is PptShape ppt))
            {
                return;
            }

            if (ppt.IsGroup())
            {
                foreach (var child in ppt.GroupItemsOfficeShape)
                {
                    OffsetItemIndexes(child, itemIndexOffset, minItemIndex);
                }

                return;
            }

            // Only leaves whose index is at least minItemIndex move. Untagged leaves and lower
            // indexes keep their value.
            if (ppt.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var idx)
                && idx >= minItemIndex)
            {
                ppt.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", idx + itemIndexOffset);
            }
        }

        public int GetItemsCount(PptShape carouselGroup)
        {
            var itemNumbers = new HashSet<int>();
            ForEachLeaf(carouselGroup, leaf =>
            {
                // The count is of distinct indexes of 1 or more, not of leaves. For example,
                // leaves tagged 1, 1, 2 and 3 give a count of 3.
                if (leaf.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var idx) && idx >= 1)
                {
                    itemNumbers.Add(idx);
                }
            });
            return itemNumbers.Count;
        }

        public void SetVisibleItem(PptShape carouselGroup, int itemNumber)
        {
            ForEachLeaf(carouselGroup, leaf =>
            {
                // Leaves that have no index tag are hidden as well, so only the leaves of the
                // chosen item stay visible.
                bool visible = leaf.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var idx) && idx == itemNumber;
                leaf.Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            });
        }

        public void StackShapes(PptShape carouselGroup)
        {
            var leavesByItem = new Dictionary<int, List<PptShape>>();
            ForEachLeaf(carouselGroup, leaf =>
            {
                // Untagged leaves are not moved.
                if (!leaf.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var itemIndex))
                {
                    return;
                }

                if (!leavesByItem.TryGetValue(itemIndex, out var list))
                {
                    list = new List<PptShape>();
                    leavesByItem[itemIndex] = list;
                }

                list.Add(leaf);
            });

            // Item 1 is the anchor, so if no leaf carries index 1 nothing is moved.
            if (!leavesByItem.TryGetValue(1, out var firstItemLeaves))
            {
                return;
            }

            float minLeft0 = GetItemMinLeft(firstItemLeaves);
            float minTop0 = GetItemMinTop(firstItemLeaves);

            foreach (var leaves in leavesByItem.Values)
            {
                if (leaves.Count == 0)
                {
                    continue;
                }

                // The top-left corner of each item's bounding box is moved onto item 1's corner.
                // For example, if item 1's smallest Left is 100 and item 2's is 250, every leaf of
                // item 2 moves by -150, while item 1 moves by 0.
                float dx = minLeft0 - GetItemMinLeft(leaves);
                float dy = minTop0 - GetItemMinTop(leaves);
                foreach (var leaf in leaves)
                {
                    leaf.Left += dx;
                    leaf.Top += dy;
                }
            }
        }

        public void DeleteItem(PptShape carouselGroup, int itemIndex)
        {
            var shapesToDelete = new List<PptShape>();
            // Matching leaves are collected first and deleted afterwards, so that no deletion
            // happens while the loop is stepping through GroupItems by index.
            ForEachLeaf(carouselGroup, leaf =>
            {
                if (leaf.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var idx) && idx == itemIndex)
                {
                    shapesToDelete.Add(leaf);
                }
            });

            foreach (var shape in shapesToDelete)
            {
                shape.Delete();
            }

            // Every later item shifts down by one. For example, deleting item 2 of 4 renumbers
            // items 3 and 4 to 2 and 3.
            OffsetItemIndexes(carouselGroup, -1, itemIndex + 1);
        }

        private static float GetItemMinLeft(IReadOnlyList<PptShape> itemLeaves)
        {
            return itemLeaves.Min(leaf => leaf.Left);
        }

        private static float GetItemMinTop(IReadOnlyList<PptShape> itemLeaves)
        {
            return itemLeaves.Min(leaf => leaf.Top);
        }

        private static void ForEachLeaf(PptShape carouselGroup, System.Action<PptShape> action)
        {
            // GroupItems is indexed from 1 through Count.
            for (int i = 1; i <= carouselGroup.GroupItems.Count; i++)
            {
                action(carouselGroup.GroupItems[i]);
            }
        }
    }
}
