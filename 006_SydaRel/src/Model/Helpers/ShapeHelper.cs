/*
 * Implements PowerPoint commands that resize, stack, space, mirror, merge and split, swap and
 * text-fit the shapes in the active window's selection, plus tag-based shape lookups. Most public
 * commands follow one pattern: check the selection through SlideHelper, read
 * ActiveWindow2.Selection.ShapeRange, show a translated notification and return when the selection
 * is unsuitable, edit shapes through the PptShape wrappers, then record a FeatureUsageHelper
 * count. GetSortedShapes is shared by stacking, spacing, merging and symmetry. It first makes
 * selected shape names unique, which Spacing relies on when it maps sorted shapes back to
 * selection indexes. Selection ranges are indexed from 1, while the sorted lists are indexed from
 * 0.
 */
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model;
using ZaltaVan.Model.Notifications;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Enums;
using SydaRel.Model.Select;
using SydaRel.Model.ShapeAction;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Holds no state of its own; every command reads the live selection each time it runs, so
    /// results depend on the selection order and on the shapes' current geometry.
    /// </summary>
    static class ShapeHelper
    {
        #region Publics met.
        /// <summary>
        /// Runs the height pass before the width pass, each with aspect-ratio locks ignored, so
        /// that setting the height of a locked shape does not also rescale its width before the
        /// width pass sets it.
        /// </summary>
        public static void SetSameSize()
        {
            SetSameHeight(ignoreLockAspectRatio: true);
            SetSameWidth(ignoreLockAspectRatio: true);
        }

        /// <summary>
        /// Makes every selected shape after the first as tall as the first selected shape, as seen
        /// on the slide. With ignoreLockAspectRatio, a locked shape is unlocked only for its own
        /// resize and relocked in the finally block even if the resize throws; the exception still
        /// ends the loop.
        /// </summary>
        public static void SetSameHeight(bool ignoreLockAspectRatio = false)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            PptShapeRange shapeRangeWrapper = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (shapeRangeWrapper.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES));

                return;
            }

            // The reference is the first item of the selection range, not the tallest or topmost
            // shape; the range is indexed from 1, so the loop starts at 2 to skip it.
            var referenceShape = shapeRangeWrapper[1];
            int numberOfShapesAltered = 0;

            for (int i = 2; i <= shapeRangeWrapper.Count; i++)
            {
                PptShape pptShape = shapeRangeWrapper[i];

                bool changedProportion = false;
                // Captured before any change so the finally block can restore the exact previous
                // lock value.
                MsoTriState proportionState = pptShape.LockAspectRatio;

                try
                {
                    // Only shapes that IsLocked reports as locked are unlocked, so
                    // changedProportion marks exactly the shapes whose lock has to be put back.
                    if (ignoreLockAspectRatio && pptShape.IsLocked())
                    {
                        pptShape.LockAspectRatio = MsoTriState.msoFalse;
                        changedProportion = true;
                    }

                    float referenceHeight = referenceShape.Height;

                    // At 90 or 270 degrees, within 0.001, the reference's width is what shows
                    // vertically. Example: a reference 100 wide and 40 tall rotated 90 gives a
                    // referenceHeight of 100.
                    if (referenceShape.Rotation.EqualsTo(90, tolerance: 0.001f) || referenceShape.Rotation.EqualsTo(270, tolerance: 0.001f))
                    {
                        referenceHeight = referenceShape.Width;
                    }

                    //If the shape's rotated 90 degrees, it's actually the width, that should be equal to the reference height.
                    if (pptShape.Rotation.EqualsTo(90, tolerance: 0.001f) || pptShape.Rotation.EqualsTo(270, tolerance: 0.001f))
                    {
                        pptShape.Width = referenceHeight;
                    }
                    else
                    {
                        pptShape.Height = referenceHeight;
                    }

                    // Counted only after the size has been written; this total is what
                    // FeatureUsageHelper receives.
                    numberOfShapesAltered++;
                }
                finally
                {
                    if (changedProportion)
                    {
                        pptShape.LockAspectRatio = proportionState;
                    }
                }
            }

            FeatureUsageHelper.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", numberOfShapesAltered);
        }

        /// <summary>
        /// Width counterpart of SetSameHeight: the first selected shape is the reference, shapes
        /// rotated 90 or 270 degrees have width and height swapped, for the reference and for each
        /// target alike, and the lock handling is the same.
        /// </summary>
        public static void SetSameWidth(bool ignoreLockAspectRatio = false)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            PptShapeRange shapeRangeWrapper = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (shapeRangeWrapper.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES));

                return;
            }

            var referenceShape = shapeRangeWrapper[1];
            int numberOfShapesAltered = 0;

            for (int i = 2; i <= shapeRangeWrapper.Count; i++)
            {
                PptShape pptShape = shapeRangeWrapper[i];
                bool changedProportion = false;
                MsoTriState proportionState = pptShape.LockAspectRatio;

                try
                {
                    if (ignoreLockAspectRatio && pptShape.IsLocked())
                    {
                        pptShape.LockAspectRatio = MsoTriState.msoFalse;
                        changedProportion = true;
                    }

                    // Example: a reference 40 wide and 100 tall rotated 270 gives a referenceWidth
                    // of 100; an unrotated target then gets Width 100, a target rotated 90 gets
                    // Height 100.
                    float referenceWidth = referenceShape.Width;

                    if (referenceShape.Rotation.EqualsTo(90, tolerance: 0.001f) || referenceShape.Rotation.EqualsTo(270, tolerance: 0.001f))
                    {
                        referenceWidth = referenceShape.Height;
                    }

                    //If the shape's rotated 90 degrees, it's actually the height, that should be equal to the reference width.
                    if (pptShape.Rotation.EqualsTo(90, tolerance: 0.001f) || pptShape.Rotation.EqualsTo(270, tolerance: 0.001f))
                    {
                        pptShape.Height = referenceWidth;
                    }
                    else
                    {
                        pptShape.Width = referenceWidth;
                    }

                    numberOfShapesAltered++;
                }
                finally
                {
                    if (changedProportion)
                    {
                        pptShape.LockAspectRatio = proportionState;
                    }
                }
            }

            // Both resize passes report under this same key, so SetSameSize records two updates.
            FeatureUsageHelper.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", numberOfShapesAltered);
        }

        /// <summary>
        /// Chains the selected shapes edge to edge in the direction of stackType. The sort puts
        /// first the shape furthest against that direction, which keeps its position; each later
        /// shape is placed against the one before it after that one has already moved, so positions
        /// cascade along the sorted list.
        /// </summary>
        public static void Stack(StackType stackType)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            List<PptShape> shapes = GetSortedShapes(stackType);

            if (shapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES));

                return;
            }

            // Starts at 1 so each step works on a pair of neighbours; with two shapes there is a
            // single move.
            for (int i = 1; i < shapes.Count; i++)
            {
                ChangeShapeStack(shapes[i - 1], shapes[i], stackType);
            }

            FeatureUsageHelper.Update("PPT.STACK_SHAPES.APPLY", 1);
        }

        /// <summary>
        /// Moves only one coordinate of shape: Left for Right and Left, Top for Bottom and Top.
        /// Each formula puts shape's edge against previousShape's facing edge, then corrects by
        /// both shapes' GetRotateDelta with signs that differ per direction. Example for Right with
        /// zero deltas: previous Left 100 and Width 50 put shape.Left at 150; for Left, a shape 30
        /// wide gets Left 70.
        /// </summary>
        private static void ChangeShapeStack(PptShape previousShape, PptShape shape, StackType stackType)
        {
            switch (stackType)
            {
                case StackType.Right:
                    shape.Left = (previousShape.Left + previousShape.Width) - shape.GetRotateDelta() - previousShape.GetRotateDelta();
                    break;
                case StackType.Left:
                    shape.Left = (previousShape.Left - shape.Width) + shape.GetRotateDelta() + previousShape.GetRotateDelta();
                    break;
                case StackType.Bottom:
                    shape.Top = (previousShape.Top + previousShape.Height) + shape.GetRotateDelta() + previousShape.GetRotateDelta();
                    break;
                case StackType.Top:
                    shape.Top = (previousShape.Top - shape.Height) - shape.GetRotateDelta() - previousShape.GetRotateDelta();
                    break;
            }
        }

        /// <summary>
        /// Joins the text of the selected text shapes into the first selected shape, top to bottom,
        /// and deletes the other text shapes. Selected shapes without text take no part and stay on
        /// the slide.
        /// </summary>
        public static void MergeShapes()
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            // Sorted by Top then Left, so the merged text follows the shapes' order down the slide
            // rather than the order of selection.
            List<PptShape> shapes = GetSortedShapes(StackType.Bottom);

            int countShapesWithText = 0;

            // Counts all selected shapes that have text, wherever they are in the selection.
            foreach (var shape in shapes.Where(shape => shape.HasText()))
            {
                countShapesWithText++;
            }

            if (countShapesWithText < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT));

                return;
            }

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            // The target is the first shape of the selection range, which need not be the topmost;
            // its own text is merged at its sorted position like any other.
            if (!selectedShapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
                    Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT));

                return;
            }

            string mergedText = string.Empty;

            // Walks the sorted list with a counter that starts at 1; a newline follows each text
            // unless that shape is the last in the sorted list. Example: texts A, B and C from top
            // to bottom give A, newline, B, newline, C.
            for (int i = 1; i <= shapes.Count; i++)
            {
                PptShape pptShape = shapes[i - 1];

                if (pptShape.HasText())
                {
                    mergedText += pptShape.TextFrameText;

                    if (i < shapes.Count)
                    {
                        mergedText += Environment.NewLine;
                    }
                }
            }

            // Deletion goes through selection-range indexes, not through the sorted list; index 1
            // is skipped because that shape receives the merged text.
            for (int i = 2; i <= shapes.Count;  i++)
            {
                if (selectedShapes[i].HasText())
                {
                    selectedShapes[i].Delete();
                }
            }

            selectedShapes[1].TextFrameText = mergedText;
            // Resizes the target to fit the merged, multi-line text.
            selectedShapes[1].AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

            FeatureUsageHelper.Update("PPT.MERGE_UNMERGE_SHAPES.MERGE_UNMERGE", 1);
        }

        /// <summary>
        /// Splits the first selected shape into one new shape per non-blank paragraph, stacked
        /// downwards from the original's top-left corner, then deletes the original. Shapes without
        /// text, title placeholders and shapes with fewer than two paragraphs are refused with a
        /// notification.
        /// </summary>
        public static void UnMergeShapes()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            PptShape pptShape = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[1];

            if (!pptShape.HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
                    Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT));

                return;
            }

            if (pptShape.IsTitle())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS));

                return;
            }

            if (pptShape.Paragraphs().Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS));

                return;
            }

            if (pptShape.HasText())
            {
                // The original's corner is where the first piece goes; nextY then moves down after
                // each placed piece.
                float nextX = pptShape.Left;
                float nextY = pptShape.Top;

                // Set on the original before any duplicate is made, so every copy is made from a
                // shape sized to its text.
                pptShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                int paragraphCount = pptShape.Paragraphs().Count;
                List<string> paragraphsText = new List<string>();

                // Collects paragraph texts from last to first; the next loop reads the list
                // backwards, so pieces are still created in the original paragraph order.
                for (int i = paragraphCount; i >= 1; i--)
                {
                    string currentPartText = pptShape.Paragraphs(i).Text;
                    paragraphsText.Add(currentPartText);
                }

                for (int i = paragraphsText.Count - 1; i >= 0; i--)
                {
                    string paragraphText = paragraphsText[i];

                    // Paragraphs that are empty or whitespace once carriage returns are removed
                    // produce no piece.
                    if (!string.IsNullOrWhiteSpace(paragraphText.Replace("\r", string.Empty)))
                    {
                        // If we use "pptShape.Duplicate(1)" it will throw an exception.
                        pptShape.Duplicate().Select(shouldReplace: false);
                        // The duplicate is added to the selection without replacing it, so it is
                        // the last item and its index equals the selection count; the edits below
                        // address it through that index.
                        var selectionIndex = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange.Count;

                        // Replace("\r", string.Empty): First, this Replace is needed to avoid line breaks at the end of the shape. Without that, we always have a line break in a text frame even if there is only one paragraph. Second, it's better to remove the line breaks because with them the shape position is not correct. Example: the first shape is in position y=10, merging the two shapes, the second shape will have y=30 instead of y=20, because of the \n.
                        ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[selectionIndex].TextFrameText = paragraphText.Replace("\r", string.Empty);

                        ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[selectionIndex].Left = nextX;
                        ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[selectionIndex].Top = nextY;

                        // The next piece goes 10 points below this one's bottom edge, using the
                        // height it has after its text was set. Example: a piece at Top 50 with
                        // Height 30 puts the next piece at Top 90.
                        nextY = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[selectionIndex].Top + ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[selectionIndex].Height + 10;
                    }
                }

                // The original is removed only after all pieces exist.
                pptShape.Delete();
            }

            FeatureUsageHelper.Update("PPT.MERGE_UNMERGE_SHAPES.MERGE_UNMERGE", 1);
        }

        /// <summary>
        /// Nudges the selected shapes apart or together by 5 points per step away from a middle
        /// reference, then, for three or more shapes, evens out the gaps with Distribute.
        /// Horizontal types sort by Left, vertical types by Top.
        /// </summary>
        public static void Spacing(SpacingType spacingType)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            // Kept as the selection range because ChangeSpacing and Distribute address shapes by
            // selection index.
            var shapesToVerify = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            List<PptShape> sortedShapes;

            if (spacingType == SpacingType.IncreaseHorizontal || spacingType == SpacingType.DecreaseHorizontal)
            {
                sortedShapes = GetSortedShapes(StackType.Right);
            }
            else
            {
                sortedShapes = GetSortedShapes(StackType.Bottom);
            }

            // Saved before a null placeholder may be added below, because the Distribute step
            // depends on the real shape count.
            int initialSortedShapesCount = sortedShapes.Count;

            if (sortedShapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES));
                return;
            }

            //Mid position that will be the one who keeps the position, others will move
            if (sortedShapes.Count % 2 == 0)
            {
                // For an even count a null slot goes into the middle, so the count becomes odd and
                // no real shape sits on the reference position; every shape then moves. Example:
                // a, b, c, d becomes a, b, null, c, d.
                sortedShapes.Insert(sortedShapes.Count / 2, null);
            }

            // Middle position of the padded list, counted from 1. Example: five entries give 3, so
            // with a, b, null, c, d and IncreaseHorizontal the offsets are -10, -5, +5 and +10
            // points; with three shapes the middle one stays still and the others move by 5.
            int shapeReferencePosition = sortedShapes.Count / 2 + 1;

            for (int i = 0; i < sortedShapes.Count; i++)
            {
                // Maps each sorted shape back to its selection index by name, which works because
                // GetSortedShapes has made the names unique; null slots are skipped.
                for (int j = 1; j <= shapesToVerify.Count; j++)
                {
                    if (sortedShapes[i] != null && shapesToVerify[j].Name == sortedShapes[i].Name)
                    {
                        // Passes i + 1 so the position is counted from 1, like
                        // shapeReferencePosition.
                        ChangeSpacing(j, spacingType, shapeReferencePosition, i + 1);    
                    }
                }
            }

            // With two shapes the nudge alone is the result; with more, Distribute evens the gaps
            // between the just-moved outermost shapes, and msoFalse keeps it within the span of
            // the shapes rather than the slide.
            if (initialSortedShapesCount > 2)
            {
                if (spacingType == SpacingType.IncreaseHorizontal || spacingType == SpacingType.DecreaseHorizontal)
                {
                    shapesToVerify.Distribute(MsoDistributeCmd.msoDistributeHorizontally, MsoTriState.msoFalse);
                }
                else
                {
                    shapesToVerify.Distribute(MsoDistributeCmd.msoDistributeVertically, MsoTriState.msoFalse);
                }
            }

            FeatureUsageHelper.Update("PPT.SPACING_VERTICAL_HORIZONTAL.INCREASE_DECREASE", 1);
        }

        /// <summary>
        /// Shifts the shape at the given selection index by 5 points times its distance from the
        /// reference position; the Decrease types subtract that amount, so shapes before the
        /// reference move the opposite way. A shape on the reference position does not move.
        /// </summary>
        private static void ChangeSpacing(int shapeRangeIndex, SpacingType spacingType, int referenceShapePosition, int shapePosition)
        {
            switch (spacingType)
            {
                case SpacingType.IncreaseHorizontal:
                    var shapeIncreaseHorizontal = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[shapeRangeIndex];
                    shapeIncreaseHorizontal.Left += 5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.DecreaseHorizontal:
                    var shapeDecreaseHorizontal = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[shapeRangeIndex];
                    shapeDecreaseHorizontal.Left -= 5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.IncreaseVertical:
                    var shapeIncreaseVertical = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[shapeRangeIndex];
                    shapeIncreaseVertical.Top += 5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.DecreaseVertical:
                    var shapeDecreaseVertical = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[shapeRangeIndex];
                    shapeDecreaseVertical.Top -= 5 * (shapePosition - referenceShapePosition);
                    break;
            }
        }

        /// <summary>
        /// Builds the matching action for selectToolType from the given selection and runs it over
        /// every shape on slide through ShapeActionManager; the count the action reports afterwards
        /// is what gets recorded.
        /// </summary>
        public static void SelectSameTool(SelectToolType selectToolType, PptShapeRange selectedShapes, Slide slide)
        {
            var selectSimilarInformation = SelectActionFactory.CreateSelectAction(selectToolType, selectedShapes);

            var shapeActionManager = new ShapeActionManager(false, false, false, false, false, false, false, false, false);
            shapeActionManager.GoThroughAllShapes(new PptShapes(slide.Shapes, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()), selectSimilarInformation);

            FeatureUsageHelper.Update("PPT.SELECT_SIMILAR_SHAPES.SELECT", selectSimilarInformation.SelectedShapesCount);
        }

        /// <summary>
        /// Usage is recorded only when the symmetry pass ran, that is, when the selection check
        /// passed.
        /// </summary>
        public static void HorizontalSymmetry()
        {
            if (!DoHorizontalSymmetry())
            {
                return;
            }

            FeatureUsageHelper.Update("PPT.SYMMETRY_VERTICAL_HORIZONTAL.APPLY", 1);
        }

        /// <summary>
        /// Mirrors the lower half of the selection, sorted by Top, onto the upper half across the
        /// slide's horizontal centre line; the upper half stays in place. With an odd count the
        /// middle shape is centred vertically first. Returns false only when the selection check
        /// fails.
        /// </summary>
        private static bool DoHorizontalSymmetry()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return false;
            }

            List<PptShape> shapes = GetSortedShapes(StackType.Bottom);

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            int shapeCentralIndex;

            //Verify if the number of shapes is odd
            if (shapeRange.Count % 2 == 1)
            {
                // Position of the middle shape counted from 1. Example: 3 shapes give 2. The same
                // number is then used as the list index where the loop starts, which skips the
                // middle shape.
                shapeCentralIndex = (shapeRange.Count / 2) + 1;
                SetCentralShapeTop(shapeRange, shapes, shapeCentralIndex);
            }
            else
            {
                // Example: 4 shapes give 2, so sorted entries 2 and 3 are moved to mirror entries
                // 1 and 0.
                shapeCentralIndex = shapeRange.Count / 2;
            }

            for (int i = shapeCentralIndex; i < shapes.Count; i++)
            {
                PptShape currentShape = shapes[i];
                PptShape shapeToVerify = shapes[shapes.Count - i - 1];

                // Puts currentShape's top at the reflection of shapeToVerify's bottom edge across
                // the slide's centre, with GetRotateDelta corrections for both; it uses the
                // mirror's height, not its own. Example: slide height 540, mirror Top 40 and
                // Height 60, zero deltas: Top becomes 440.
                currentShape.Top = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight + currentShape.GetRotateDelta() -
                    (shapeToVerify.Top + shapeToVerify.GetRotateDelta()) - shapeToVerify.Height;
            }
            // With more than two shapes the vertical gaps are then made equal between the
            // outermost shapes, relative to the shapes rather than the slide.
            if (shapes.Count > 2)
            {
                ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeVertically,
                        MsoTriState.msoFalse);
            }
            
            return true;
        }

        /// <summary>
        /// Finds the selection item whose Id matches the middle sorted shape (shapeCentralIndex
        /// counts from 1, hence the -1) and centres it vertically. Example: slide height 540 and
        /// shape height 60 with zero delta give Top 240.
        /// </summary>
        private static void SetCentralShapeTop(PptShapeRange shapeRange, List<PptShape> sortedShapes, int shapeCentralIndex)
        {
            float slideHeight = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight / 2;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                if (shapeRange[i].Id == sortedShapes[shapeCentralIndex - 1].Id)
                {
                    PptShape shape = shapeRange[i];

                    shape.Top = slideHeight - (shape.Height / 2) + shape.GetRotateDelta();
                    break;
                }
            }
        }

        public static void VerticalSymmetry()
        {
            if (!DoVerticalSymmetry())
            {
                return;
            }

            FeatureUsageHelper.Update("PPT.SYMMETRY_VERTICAL_HORIZONTAL.APPLY", 1);
        }

        /// <summary>
        /// Horizontal counterpart of DoHorizontalSymmetry: sorts by Left, centres the middle shape
        /// of an odd count horizontally, and moves the right half so it mirrors the left half
        /// across the slide's vertical centre line. GetRotateDelta is applied with the opposite
        /// sign to the vertical case.
        /// </summary>
        private static bool DoVerticalSymmetry()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return false;
            }

            List<PptShape> shapes = GetSortedShapes(StackType.Right);

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            int shapeCentralIndex;

            //It verifies if the number of shapes is odd
            if (shapeRange.Count % 2 == 1)
            {
                shapeCentralIndex = (shapeRange.Count / 2) + 1;
                SetCentralShapeLeft(shapeRange, shapes, shapeCentralIndex);
            }
            else
            {
                shapeCentralIndex = shapeRange.Count / 2;
            }

            for (int i = shapeCentralIndex; i < shapes.Count; i++)
            {
                PptShape currentShape = shapes[i];
                PptShape shapeToVerify = shapes[shapes.Count - i - 1];

                // Example: slide width 960, mirror Left 100 and Width 80, zero deltas: Left
                // becomes 780, the reflection of the mirror's right edge at 180.
                currentShape.Left = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - currentShape.GetRotateDelta() -
                        (shapeToVerify.Left - shapeToVerify.GetRotateDelta()) - shapeToVerify.Width;
            }
            if (shapes.Count > 2)
            {
                ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeHorizontally,
                        MsoTriState.msoFalse);
            }
            
            return true;
        }

        /// <summary>
        /// Example: slide width 960 and shape width 200 with zero delta give Left 380.
        /// </summary>
        private static void SetCentralShapeLeft(PptShapeRange shapeRange, List<PptShape> sortedShapes, int shapeCentralIndex)
        {
            float slideWidth = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth / 2;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                if (shapeRange[i].Id == sortedShapes[shapeCentralIndex - 1].Id)
                {
                    PptShape shape = shapeRange[i];

                    shape.Left = slideWidth - (shape.Width / 2) - shape.GetRotateDelta();
                    break;
                }
            }
        }

        /// <summary>
        /// For a single selected shape both passes centre it, since a count of one is odd and the
        /// mirroring loops do not run, leaving it in the middle of the slide; with more shapes both
        /// mirror passes apply. No usage is recorded here.
        /// </summary>
        public static void CenterSelectedShape()
        {
            DoVerticalSymmetry();
            DoHorizontalSymmetry();
        }

        /// <summary>
        /// Exchanges the first animation effects of exactly two selected shapes; any other count
        /// shows a notification that names the count.
        /// </summary>
        public static void SwapAnimations(IOfficeUndoService undoService)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            int slectedShapesCount = shapeRange.Count;

            if (slectedShapesCount != 2)
            {
                NotificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO, slectedShapesCount.ToString()),
                    Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO));

                return;
            }

            PptShape shape1 = shapeRange[1];
            PptShape shape2 = shapeRange[2];

            SwapAnimations(shape1, shape2, undoService);
        }
        
        /// <summary>
        /// Reads each shape's first effect in the main sequence of the slide shown in the active
        /// window. Nothing is saved to undo when neither shape is animated. A one-sided case moves
        /// the effect across and deletes the source; the two-sided case uses a temporary shape as a
        /// third slot. Any exception is swallowed after the temporary shape, if made, is deleted.
        /// </summary>
        private static void SwapAnimations(PptShape shape1, PptShape shape2, IOfficeUndoService undoService)
        {
            PptShape shapeWithoutAnimation = null;

            try
            {
                Effect shape1Effect = shape1.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                bool shape1HasAnimation = shape1Effect != null;

                Effect shape2Effect = shape2.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                bool shape2HasAnimation = shape2Effect != null;

                if (!shape1HasAnimation && !shape2HasAnimation)
                {
                    return;
                }

                // Saved before the first change to either shape.
                undoService.SaveState();

                if (!shape1HasAnimation)
                {
                    //Saving timings of second shape
                    float shape2Delay = shape2Effect.Timing.TriggerDelayTime;
                    float shape2Duration = shape2Effect.Timing.Duration;

                    // Copies shape2's animation onto shape1; the delay and duration read above are
                    // written onto the new effect afterwards.
                    shape2.PickupAnimation();
                    shape1.ApplyAnimation();

                    Effect newShape1Effect = shape1.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                    newShape1Effect.Timing.TriggerDelayTime = shape2Delay;
                    newShape1Effect.Timing.Duration = shape2Duration;

                    // shape2's own first effect is still present after the copy and is removed, so
                    // the animation moves rather than being duplicated.
                    Effect oldShape2Effect = shape2.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                    oldShape2Effect.Delete();

                    return;
                }

                if (!shape2HasAnimation)
                {
                    //Saving timings of first shape
                    float shape1Delay = shape1Effect.Timing.TriggerDelayTime;
                    float shape1Duration = shape1Effect.Timing.Duration;

                    shape1.PickupAnimation();
                    shape2.ApplyAnimation();

                    Effect newShape2Effect = shape2.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                    newShape2Effect.Timing.TriggerDelayTime = shape1Delay;
                    newShape2Effect.Timing.Duration = shape1Duration;

                    Effect oldShape1Effect = shape1.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                    oldShape1Effect.Delete();

                    return;
                }

                //Saving timings of both shapes, as picking up and applying an animation doesn't keep them
                float firstDelay = shape1Effect.Timing.TriggerDelayTime;
                float firstDuration = shape1Effect.Timing.Duration;
                float secondDelay = shape2Effect.Timing.TriggerDelayTime;
                float secondDuration = shape2Effect.Timing.Duration;

                // A zero-size rectangle holds shape1's animation while shape1 receives shape2's,
                // like the temporary variable in a value swap.
                shapeWithoutAnimation = GetShapeWithoutAnimations(undoService);

                shape1.PickupAnimation();
                shapeWithoutAnimation.ApplyAnimation();

                shape2.PickupAnimation();
                shape1.ApplyAnimation();

                Effect swappedShape1Effect = shape1.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                swappedShape1Effect.Timing.TriggerDelayTime = secondDelay;
                swappedShape1Effect.Timing.Duration = secondDuration;

                // The held copy of shape1's original animation now goes onto shape2, which then
                // gets shape1's original timings.
                shapeWithoutAnimation.PickupAnimation();
                shape2.ApplyAnimation();

                Effect swappedShape2Effect = shape2.FindFirstAnimation(ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.TimeLine.MainSequence);
                swappedShape2Effect.Timing.TriggerDelayTime = firstDelay;
                swappedShape2Effect.Timing.Duration = firstDuration;

                // The temporary shape exists only for the swap; it is removed here on success and
                // in the catch block on failure.
                shapeWithoutAnimation.Delete();
            }
            catch (Exception)
            {
                shapeWithoutAnimation?.Delete();
            }
        }

        /// <summary>
        /// Adds a new 0 by 0 rectangle at the slide origin, wrapped with the undo service; being
        /// new, it carries no effects. The caller owns it and must delete it.
        /// </summary>
        private static PptShape GetShapeWithoutAnimations(IOfficeUndoService undoService)
        {
            PptShape pptShape = new PptShape(SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0), undoService);
            return pptShape;
        }

        /// <summary>
        /// Exchanges two selected shapes using the strategy chosen by swapShapesPositionsType; any
        /// count other than two shows a notification.
        /// </summary>
        public static void SwapShapes(SwapShapesPositionsType swapShapesPositionsType, IOfficeUndoService undoService)
        {
            if (!SlideHelper.HasShapeSelection(true))
            {
                return;
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            int slectedShapesCount = shapeRange.Count;

            if (slectedShapesCount != 2)
            {
                NotificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO, slectedShapesCount.ToString()),
                    Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO));

                return;
            }

            PptShape shape1 = shapeRange[1];
            PptShape shape2 = shapeRange[2];

            IShapesSwap shapesSwap = CreateShapesSwap(swapShapesPositionsType, undoService);
            // The selector ignores its argument and hands the strategy the two shapes in selection
            // order.
            shapesSwap.Swap(shapeRange, _ => new List<PptShape> { shape1, shape2 });
            FeatureUsageHelper.Update("PPT.SWAP_SHAPES.SWAP", 1);
        }

        /// <summary>
        /// Maps each swap type to its strategy; only FormattedText also takes the color and
        /// notification managers from the service provider. An unmapped value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static IShapesSwap CreateShapesSwap(SwapShapesPositionsType swapShapesPositionsType, IOfficeUndoService undoService)
        {
            switch (swapShapesPositionsType)
            {
                case SwapShapesPositionsType.TopLeftAnchor:
                    return new ShapesSwapByTopLeftAnchor(undoService);
                case SwapShapesPositionsType.TopRightAnchor:
                    return new ShapesSwapByTopRightAnchor(undoService);
                case SwapShapesPositionsType.TopCenterAnchor:
                    return new ShapesSwapByTopCenterAnchor(undoService);
                case SwapShapesPositionsType.MiddleCenterAnchor:
                    return new ShapesSwapByMiddleCenterAnchor(undoService);
                case SwapShapesPositionsType.FormattedText:
                    return new ShapesSwapFormattedText(undoService, ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<INotificationManager>());
                default:
                    throw new ArgumentOutOfRangeException(nameof(swapShapesPositionsType), swapShapesPositionsType, null);
            }
        }

        /// <summary>
        /// Toggles shape-to-fit-text for the whole selection from the first shape's state: if its
        /// AutoSize is None every shape gets ShapeToFitText, otherwise every shape gets None, also
        /// when the first was set to shrink text. Only the first shape is checked for text.
        /// </summary>
        public static void FitShapeToText()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            //Check if the first shape has text
            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME));

                return;
            }

            MsoAutoSize autoSize = shapeRange[1].AutoSize;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                shapeRange[i].AutoSize = autoSize == MsoAutoSize.msoAutoSizeNone ?
                    MsoAutoSize.msoAutoSizeShapeToFitText :
                    MsoAutoSize.msoAutoSizeNone;
            }

            FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE", shapeRange.Count);
        }

        /// <summary>
        /// State query for the toggle; it passes false to the selection check where the commands
        /// pass true, and reports true for any AutoSize on the first shape other than None.
        /// </summary>
        public static bool IsFitShapeToText()
        {
            if (!SlideHelper.HasShapeOrTextSelection(false))
            {
                return false;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                return false;
            }

            return shapeRange[1].AutoSize != MsoAutoSize.msoAutoSizeNone;
        }

        /// <summary>
        /// Toggles WordWrap for every selected shape from the first shape's state: True turns
        /// wrapping off for all, any other value turns it on for all.
        /// </summary>
        public static void FitTextToShape()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            //Check if the first shape has text
            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME));

                return;
            }

            MsoTriState wordWrap = shapeRange[1].WordWrap;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                shapeRange[i].WordWrap = wordWrap == MsoTriState.msoTrue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }

            FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE", shapeRange.Count);
        }

        /// <summary>
        /// Reports true when the first shape's WordWrap is anything other than True.
        /// </summary>
        public static bool IsFitTextToShape()
        {
            if (!SlideHelper.HasShapeOrTextSelection(false))
            {
                return false;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                return false;
            }

            return shapeRange[1].WordWrap != MsoTriState.msoTrue;
        }

        /// <summary>
        /// Toggles text shrinking for the whole selection: if the first shape already uses
        /// TextToFitShape every shape gets None, otherwise every shape gets TextToFitShape,
        /// replacing shape-to-fit-text where set.
        /// </summary>
        public static void ShrinkTextOnOverflow()
        {
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME));

                return;
            }

            var shapeAutoSize = shapeRange[1].AutoSize == MsoAutoSize.msoAutoSizeTextToFitShape;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                shapeRange[i].AutoSize = shapeAutoSize ? MsoAutoSize.msoAutoSizeNone : MsoAutoSize.msoAutoSizeTextToFitShape;
            }

            FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE", shapeRange.Count);
        }

        /// <summary>
        /// Reports true when the first shape's AutoSize is anything other than TextToFitShape.
        /// </summary>
        public static bool IsShrinkTextOnOverflow()
        {
            if (!SlideHelper.HasShapeOrTextSelection(false))
            {
                return false;
            }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                return false;
            }

            return shapeRange[1].AutoSize != MsoAutoSize.msoAutoSizeTextToFitShape;
        }

        /// <summary>
        /// Copies the selection into a list and sorts it for stackType. Along the way it renames
        /// any shape whose name is already in the list, and the new names stay on the slide.
        /// </summary>
        public static List<PptShape> GetSortedShapes(StackType stackType)
        {
            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            List<PptShape> shapes = new List<PptShape>();

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                PptShape shape = shapeRange[i];
                int numberOfCopies = 0;
                string shapeName = shape.Name;

                // Tries suffixes from 1 upward until the name is unused. Example: three shapes
                // named Box become Box, Box - 1 and Box - 2; for the third, Box - 1 is already
                // taken, so the counter reaches 2.
                while (shapes.Any(s => s.Name == shape.Name))
                {
                    numberOfCopies += 1;
                    shape.Name = $"{shapeName} - {numberOfCopies}";
                }

                shapes.Add(shape);
            }

            List<PptShape> returnedShapes = SortShapes(stackType, shapes);

            return returnedShapes;
        }

        /// <summary>
        /// Right and Bottom sort ascending on their main axis with the other axis breaking ties;
        /// Left and Top reverse those orders, so the rightmost or lowest shape comes first. Any
        /// other value keeps selection order.
        /// </summary>
        private static List<PptShape> SortShapes(StackType stackType, List<PptShape> shapes)
        {
            switch (stackType)
            {
                case StackType.Right:
                    return shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).ToList();
                case StackType.Left:
                    return shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).Reverse().ToList();
                case StackType.Bottom:
                    return shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).ToList();
                case StackType.Top:
                    return shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).Reverse().ToList();
            }

            return shapes;
        }

        /// <summary>
        /// Returns the first shape in collection order whose tag under shapeTagKey equals
        /// shapeTagValue, or null when none matches; items that are not Shape are skipped by
        /// OfType.
        /// </summary>
        public static Shape GetShape(Shapes shapes, string shapeTagKey, string shapeTagValue)
        {
            foreach (var shape in shapes.OfType<Shape>())
            {
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup over the members of a group, returning the first match or null.
        /// </summary>
        public static Shape GetShape(GroupShapes shapes, string shapeTagKey, string shapeTagValue)
        {
            foreach (var shape in shapes.OfType<Shape>())
            {
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }
            return null;
        }
        #endregion
    }
}
