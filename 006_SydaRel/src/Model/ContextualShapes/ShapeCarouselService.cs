/*
 * Builds a shape carousel from the current selection, which must contain at least two shapes. Each
 * selected shape becomes one item, and a selected carousel is ungrouped and contributes all of its
 * items in order. The merged shapes are made visible, brought to the front and grouped. The
 * group's leaves are then stacked onto item 1's position, only item 1 is shown, and the group is
 * tagged, aspect-locked, selected and passed to the contextual shape manager. All of this runs
 * inside a single undo transaction, and any exception is logged rather than rethrown.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.COM;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    internal class ShapeCarouselService : IShapeCarouselService
    {
        private ISlideHelper _slideHelper;
        private IOfficeUndoService _undoService;
        private IContextualShapesManagerService _contextualShapesManagerService;
        private IShapeCarouselItemTagsService _shapeCarouselItemTagsService;

        public ShapeCarouselService(
            ISlideHelper slideHelper,
            IOfficeUndoService undoService,
            IContextualShapesManagerService contextualShapesManagerService,
            IShapeCarouselItemTagsService shapeCarouselItemTagsService)
        {
            _slideHelper = slideHelper;
            _undoService = undoService;
            _contextualShapesManagerService = contextualShapesManagerService;
            _shapeCarouselItemTagsService = shapeCarouselItemTagsService;
        }

        public void Create()
        {
            try
            {
                List<IOfficeShape> selectedShapes = _slideHelper.GetSelectedShapes();
                if (selectedShapes.Count < 2)
                {
                    return;
                }

                using (_undoService.GetUndoEntriesTransaction(Translations.CREATE_SHAPE_CAROUSEL, true))
                {
                    // Item tags are written before grouping because the stacking and visibility
                    // steps that follow find items by reading those tags on the leaves.
                    List<IOfficeShape> carouselItemShapes = ExpandSelectionMergingCarousels(selectedShapes);

                    foreach (var shape in carouselItemShapes)
                    {
                        // Items hidden by an earlier carousel are made visible again before
                        // grouping.
                        EnsureVisible(shape);
                        shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                    }

                    // If grouping does not produce a PptShape group, the method stops after
                    // tagging and reordering, without stacking or marking any carousel.
                    if (!(_slideHelper.GroupShapes(carouselItemShapes) is PptShape groupShape) || !groupShape.IsGroup())
                    {
                        return;
                    }

                    _shapeCarouselItemTagsService.StackShapes(groupShape);
                    _shapeCarouselItemTagsService.SetVisibleItem(groupShape, 1);

                    groupShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL");
                    // The stored index matches item 1, which SetVisibleItem has just left visible.
                    groupShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_INDEX", 1);

                    groupShape.LockAspectRatio = MsoTriState.msoTrue;

                    FeatureUsageHelper.Update("PPT.DIAGRAMS.SHAPE_CAROUSEL.CREATE", 1);

                    groupShape.Select(true);
                    _contextualShapesManagerService.TryShowContextualTagShape("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL", groupShape.InteropShape);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private List<IOfficeShape> ExpandSelectionMergingCarousels(List<IOfficeShape> selectedShapes)
        {
            var result = new List<IOfficeShape>();
            // Numbering runs across the whole selection in order. For example, a selection of
            // plain A, a three-item carousel C and plain B gives A as item 1, C's items renumbered
            // to 2 to 4, and B as item 5.
            int nextItemNumber = 1;
            foreach (var shape in selectedShapes)
            {
                if (IsCarousel(shape) && shape is PptShape carousel)
                {
                    // The count is read before the renumbering so that nextItemNumber advances by
                    // the number of items the carousel had.
                    int prevItemsCount = _shapeCarouselItemTagsService.GetItemsCount(carousel);
                    _shapeCarouselItemTagsService.OffsetItemIndexes(carousel, nextItemNumber - 1, minItemIndex: 1);
                    result.AddRange(_slideHelper.UnGroupShape(carousel));
                    nextItemNumber += prevItemsCount;
                }
                else
                {
                    _shapeCarouselItemTagsService.TagShapeWithItemIndex(shape, nextItemNumber);
                    result.Add(shape);
                    nextItemNumber++;
                }
            }

            return result;
        }

        private static bool IsCarousel(IOfficeShape shape)
        {
            // A missing carousel tag reads as the empty string, so only an exact tag match counts
            // as a carousel.
            return shape is PptShape pptShape
                && pptShape.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out string tag, "")
                && tag == "POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL";
        }

        private static void EnsureVisible(IOfficeShape shape)
        {
            if (!(shape is PptShape pptShape))
            {
                return;
            }

            // Groups are walked recursively and visibility is set on their leaves only.
            if (pptShape.IsGroup())
            {
                foreach (var item in pptShape.GroupItemsOfficeShape)
                {
                    EnsureVisible(item);
                }
            }
            else
            {
                pptShape.Visible = MsoTriState.msoTrue;
            }
        }
    }
}
