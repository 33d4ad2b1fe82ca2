/*
 * Carries out shape editing commands on the current PowerPoint selection. It matches heights and
 * widths, stacks shapes, merges and splits text shapes, nudges spacing, selects similar shapes on
 * the slide and mirrors positions about the slide centre. It also swaps positions, z-order, text
 * and animations between two shapes, toggles text autofit settings and tests shapes for visual
 * effects. Most public commands first call SlideManager's selection check, then read the live
 * 1-based Selection.ShapeRange, warn through NotificationManager when the selection doesn't suit
 * the command, and end by reporting to FeatureUsageManager. GetSortedShapes is the shared step: it
 * makes names within the selection unique so that names can identify shapes, then orders the
 * shapes by position for Stack, MergeShapes, Spacing and the symmetry methods. All working state
 * lives in the PowerPoint objects themselves; the class holds only its lazily created instance.
 */
using PuCommon.Model.Logging;
using SydaRel.Model.Select;
using SydaRel.Model.Swap;
namespace SydaRel.Model.Managers
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Helpers;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Enums;
    using ZaltaVan.Model.Ppt;
    using SydaRel.Model.Enums;
    using SydaRel.Model.Helpers.Extensions;
    using PuCommon.Model.Enums;
    using ZaltaVan.Model.Extensions;
    using ZaltaVan.Model.FeatureUsages;
    using PuCommon.Model.Notifications;
    using PuCommon.Properties;
    using static PuCommon.Model.Helpers.Helper;

    #endregion

    /// <summary>
    /// Has no per-instance state; the private constructor makes Instance the only way to obtain the
    /// single object.
    /// </summary>
    internal class ShapeManager
    {
        #region Fields

        /// <summary>
        /// Guards the creation of _instance inside the Instance getter so that concurrent first
        /// calls build only one object.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Volatile so that the unlocked first read in Instance sees a fully published reference
        /// once another thread has set it.
        /// </summary>
        private static volatile ShapeManager _instance;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Private so that callers must go through Instance.
        /// </summary>
        private ShapeManager()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Lazily creates the shared manager on first access and returns the same object
        /// afterwards.
        /// </summary>
        public static ShapeManager Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check stops
                // two threads that both passed the outer check from each creating one.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ShapeManager();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Runs the height pass before the width pass, with the aspect-ratio lock ignored in both.
        /// With the lock kept, PowerPoint would rescale the other dimension, and the width pass
        /// would undo the height just set. Each pass reports its own usage count, so one call
        /// produces two updates.
        /// </summary>
        public void SetSameSize()
        {
            SetSameHeight(true);
            SetSameWidth(true);
        }

        /// <summary>
        /// Gives every selected shape after the first the on-screen height of the first shape in
        /// the ShapeRange, which acts as the reference and is itself left unchanged. With the
        /// default false, locked shapes keep their lock, so PowerPoint may also rescale their
        /// width.
        /// </summary>
        public void SetSameHeight(bool ignoreLockAspectRatio = false)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            // The ShapeRange is a 1-based COM collection, which is why the reference is item 1 and
            // the loop starts at 2.
            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES, NotificationType.Warn));
                return;
            }

            // The reference is taken by selection order, not by position on the slide.
            var referenceShape = shapes[1];
            var changedShapeCount = 0;

            for (var index = 2; index <= shapes.Count; index++)
            {
                var shape = shapes[index];

                // Set only when this call actually unlocked the shape, so that the finally block
                // restores just those shapes.
                var changedLockAspectRatio = false;

                // Captured before the try so the finally block can put back the exact original
                // tri-state value.
                var shapeLockAspectRatio = shape.LockAspectRatio;
                try
                {
                    // IsLocked is asked only when the caller requested that the lock be ignored;
                    // the lock is then switched off so that setting one dimension does not scale
                    // the other.
                    if (ignoreLockAspectRatio && shape.IsLocked())
                    {
                        shape.LockAspectRatio = MsoTriState.msoFalse;
                        changedLockAspectRatio = true;
                    }

                    // A reference turned by 90 or 270 degrees (within 0.001) shows its Width
                    // vertically, so that becomes the target. Example: a 100 wide, 40 high
                    // reference at 90 degrees gives a target of 100. Other angles, such as 45, are
                    // treated as unrotated.
                    var targetHeight = referenceShape.Height;
                    if (referenceShape.Rotation.EqualsTo(90, 0.001f) ||
                        referenceShape.Rotation.EqualsTo(270, 0.001f))
                    {
                        targetHeight = referenceShape.Width;
                    }

                    // For a target shape turned by 90 or 270 degrees, its Width is what appears
                    // vertically, so Width receives the value. Continuing the example, a shape at
                    // 270 degrees gets Width 100, while one at 0 degrees gets Height 100.
                    if (shape.Rotation.EqualsTo(90, 0.001f) ||
                        shape.Rotation.EqualsTo(270, 0.001f))
                    {
                        shape.Width = targetHeight;
                    }
                    else
                    {
                        shape.Height = targetHeight;
                    }

                    changedShapeCount++;
                }
                finally
                {
                    // Runs even if a size setter throws, so a shape is never left unlocked; the
                    // exception still propagates, and later shapes in the range keep their size.
                    if (changedLockAspectRatio)
                    {
                        shape.LockAspectRatio = shapeLockAspectRatio;
                    }
                }
            }

            // The count excludes the reference shape. The same usage key is used by SetSameWidth.
            FeatureUsageManager.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", changedShapeCount);
        }

        /// <summary>
        /// Width counterpart of SetSameHeight: the first shape in the ShapeRange is the reference,
        /// and every later shape gets its on-screen width.
        /// </summary>
        public void SetSameWidth(bool ignoreLockAspectRatio = false)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES, NotificationType.Warn));
                return;
            }

            var referenceShape = shapes[1];
            var changedShapeCount = 0;

            for (var index = 2; index <= shapes.Count; index++)
            {
                var shape = shapes[index];

                var changedLockAspectRatio = false;

                var shapeLockAspectRatio = shape.LockAspectRatio;
                try
                {
                    if (ignoreLockAspectRatio && shape.IsLocked())
                    {
                        shape.LockAspectRatio = MsoTriState.msoFalse;
                        changedLockAspectRatio = true;
                    }

                    // A reference at 90 or 270 degrees shows its Height horizontally, so that
                    // value is used. Example: a 40 wide, 100 high reference at 90 degrees gives a
                    // target of 100.
                    var targetWidth = referenceShape.Width;
                    if (referenceShape.Rotation.EqualsTo(90, 0.001f) ||
                        referenceShape.Rotation.EqualsTo(270, 0.001f))
                    {
                        targetWidth = referenceShape.Height;
                    }

                    // For a target shape at 90 or 270 degrees, Height is the dimension that
                    // appears horizontally, so Height receives the value.
                    if (shape.Rotation.EqualsTo(90, 0.001f) ||
                        shape.Rotation.EqualsTo(270, 0.001f))
                    {
                        shape.Height = targetWidth;
                    }
                    else
                    {
                        shape.Width = targetWidth;
                    }

                    changedShapeCount++;
                }
                finally
                {
                    // Puts back the lock saved above, even if setting the size failed.
                    if (changedLockAspectRatio)
                    {
                        shape.LockAspectRatio = shapeLockAspectRatio;
                    }
                }
            }

            FeatureUsageManager.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", changedShapeCount);
        }

        /// <summary>
        /// Sorts the selection in the stacking direction, then places each shape flush against the
        /// one before it in that order. The first sorted shape stays put, and every later shape is
        /// positioned from its predecessor's already updated position, so the chain must run in
        /// order.
        /// </summary>
        public void Stack(StackType stackType)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            var sortedShapes = GetSortedShapes(stackType);
            if (sortedShapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES, NotificationType.Warn));
                return;
            }

            // Index 0 is never moved; it is the anchor of the stack.
            for (var index = 1; index < sortedShapes.Count; index++)
            {
                ChangeShapeStack(sortedShapes[index - 1], sortedShapes[index], stackType);
            }

            FeatureUsageManager.Update(PPTCommon.STACK_SHAPES_APPLY);
        }

        /// <summary>
        /// Computes one shape's new position from its predecessor's edges, adjusting by both
        /// shapes' GetRotateDelta values with the signs shown in each case. Only Left or Top
        /// changes; the other coordinate is kept.
        /// </summary>
        private void ChangeShapeStack(Shape previousShape, Shape shape, StackType stackType)
        {
            switch (stackType)
            {
                case StackType.Left:
                    // Left stacking puts the shape at the predecessor's right edge. With zero
                    // deltas, a predecessor at Left 50 and Width 100 sends the shape to Left 150.
                    shape.Left = previousShape.Left + previousShape.Width - shape.GetRotateDelta() - previousShape.GetRotateDelta();
                    break;
                case StackType.Right:
                    // Right stacking puts the shape's right edge at the predecessor's left edge.
                    // With zero deltas, a predecessor at Left 300 and a shape 80 wide give Left
                    // 220.
                    shape.Left = previousShape.Left - shape.Width + shape.GetRotateDelta() + previousShape.GetRotateDelta();
                    break;
                case StackType.Top:
                    // Top stacking places the shape under the predecessor. Unlike the Left case,
                    // the rotate deltas are added here.
                    shape.Top = previousShape.Top + previousShape.Height + shape.GetRotateDelta() + previousShape.GetRotateDelta();
                    break;
                case StackType.Bottom:
                    // Bottom stacking places the shape's bottom at the predecessor's top. Example:
                    // predecessor Top 400, shape Height 50, zero deltas gives Top 350.
                    shape.Top = previousShape.Top - shape.Height - shape.GetRotateDelta() - previousShape.GetRotateDelta();
                    break;
            }
        }

        /// <summary>
        /// Joins the text of all selected text shapes, in top-to-bottom order, into the first shape
        /// of the ShapeRange, then deletes the other text shapes. Shapes without text are left as
        /// they are.
        /// </summary>
        public void MergeShapes()
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            // Top order, with Left as the tie-breaker, decides the sequence in which texts are
            // joined.
            var sortedShapes = GetSortedShapes(StackType.Top);

            var textedShapeCount = 0;
            foreach (var sortedShape in sortedShapes)
            {
                if (sortedShape.HasText())
                {
                    textedShapeCount++;
                }
            }

            // At least two shapes must carry text, so merging one text shape with empty shapes is
            // refused.
            if (textedShapeCount < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT,
                    NotificationType.Warn));
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // The receiving shape is item 1 of the ShapeRange, chosen by selection order, so it
            // must have text itself.
            if (!shapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
                    Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT, NotificationType.Warn));
                return;
            }

            var text = string.Empty;

            // A line break follows each text unless its shape is the last in the sorted list. The
            // separator depends only on list position, not on whether a later shape has text.
            for (var id = 1; id <= sortedShapes.Count; id++)
            {
                var sortedShape = sortedShapes[id - 1];
                if (sortedShape.HasText())
                {
                    // Gather text
                    text += sortedShape.TextFrame.TextRange.Text;
                    if (id < sortedShapes.Count)
                    {
                        text += Environment.NewLine;
                    }
                }
            }

            // Walks ShapeRange indices 2 up to the sorted count, in selection order, not sorted
            // order. Example: if the selection order is A, B, C and B is topmost, the text reads
            // B, A, C and lands in A.
            for (var id = 2; id <= sortedShapes.Count; id++)
            {
                // Delete all shapes except the first one that have text
                if (shapes[id].HasText())
                {
                    shapes[id].PuDelete();
                }
            }

            // Replaces the receiver's whole text with the joined string, so its own text appears
            // once, at its sorted position.
            shapes[1].TextFrame.TextRange.Text = text;

            // Lets the receiving shape grow to hold all the merged lines.
            shapes[1].TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

            FeatureUsageManager.Update(PPTCommon.MERGE_UNMERGE_SHAPES_MERGE_UNMERGE);
        }

        /// <summary>
        /// Splits the first selected text shape into one copy per non-blank paragraph. The copies
        /// are stacked downward from the original's top-left corner with 10 points between them,
        /// and the original is deleted afterwards.
        /// </summary>
        public void UnMergeShapes()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (!shapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
                    Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT, NotificationType.Warn));
                return;
            }

            // Title placeholders are refused before anything is duplicated.
            if (shapes[1].IsTitle())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS,
                    Translations
                        .NOTIFICATION_TITLE_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS,
                    NotificationType.Warn));
                return;
            }

            // In PowerPoint, Paragraphs(-1) returns every paragraph, so this counts the whole
            // text.
            if (shapes[1].TextFrame.TextRange.Paragraphs(-1).Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS,
                    Translations
                        .NOTIFICATION_TITLE_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS,
                    NotificationType.Warn));
                return;
            }

            if (shapes.TextFrame.HasText == MsoTriState.msoTrue)
            {
                // The original's corner is saved before autosizing, because every copy starts from
                // this Left and Top.
                var left = shapes[1].Left;
                var top = shapes[1].Top;

                // Autosize is set on the source before duplication, so each copy can shrink to the
                // height of its single paragraph, and the 10-point gap below is measured from that
                // fitted height.
                shapes[1].TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                var paragraphCount = shapes.TextFrame.TextRange.Paragraphs(-1).Count;

                var paragraphs = new List<string>();
                // Collects paragraphs last to first. The loop below walks the list backward, so
                // copies are made in reading order. Example: paragraphs A, B, C are stored as C,
                // B, A and processed as A, B, C.
                for (var id = paragraphCount; id >= 1; id--)
                {
                    var text = shapes.TextFrame.TextRange.Paragraphs(id).Text;

                    paragraphs.Add(text);
                }

                var sourceShape = shapes[1];
                for (var id = paragraphs.Count - 1; id >= 0; id--)
                {
                    var text = paragraphs[id];

                    // Carriage returns are removed first, so a paragraph holding only a line
                    // ending counts as blank and gets no copy.
                    if (string.IsNullOrWhiteSpace(text.Replace("\r", string.Empty)))
                    {
                        continue;
                    }

                    // Select(false) adds the duplicate to the current selection instead of
                    // replacing it, and the code then reads the new shape back from the selection.
                    sourceShape.Duplicate().Select(false);

                    // The copy is taken to be the last item of the grown selection, so every
                    // following property write goes to that item.
                    var shapeCount = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count;

                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeCount].TextFrame.TextRange
                        .Text = text.Replace("\r", string.Empty);

                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeCount].Left = left;
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeCount].Top = top;

                    // The next copy starts 10 points below this one's fitted bottom. Example: Top
                    // 100 and Height 30 put the next copy at Top 140.
                    top = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeCount].Top +
                          ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeCount]
                              .Height + 10;
                }

                // The original is deleted only after the loop, because every copy was duplicated
                // from it.
                shapes[1].PuDelete();
            }

            // Reached even when the range-level HasText test at the block above is not true, so
            // the usage update happens either way.
            FeatureUsageManager.Update(PPTCommon.MERGE_UNMERGE_SHAPES_MERGE_UNMERGE);
        }

        /// <summary>
        /// Moves each selected shape away from or toward the middle of the group, in steps of 5
        /// points per position from the centre. With more than two shapes, it then evens out the
        /// gaps.
        /// </summary>
        public void Spacing(SpacingType spacingType)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            // Horizontal spacing sorts left to right; every vertical type sorts top to bottom.
            var stackType = spacingType == SpacingType.IncreaseHorizontal
                ||
                spacingType == SpacingType.DecreaseHorizontal
                    ? StackType.Left
                    : StackType.Top;
            var sortedShapes = GetSortedShapes(stackType);
            // Saved before the placeholder insertion below changes the list length; it decides
            // whether Distribute runs.
            var totalShapeCount = sortedShapes.Count;
            if (sortedShapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
                    Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES, NotificationType.Warn));
                return;
            }
            // For an even count, a null placeholder goes into the middle so that the two central
            // shapes sit one step on either side of the centre. Example with 4 shapes: the list
            // becomes s0, s1, null, s2, s3, midPos is 3, the offsets are -2, -1, +1, +2, and with
            // increase the shapes move -10, -5, +5, +10 points.
            if (sortedShapes.Count % 2 == 0)
            {
                sortedShapes.Insert(sortedShapes.Count / 2, null);
            }

            // For an odd count such as 3, midPos is 2, so the offsets are -1, 0, +1 and the middle
            // shape does not move.
            var midPos = sortedShapes.Count / 2 + 1;
            for (var id = 0; id < sortedShapes.Count; id++)
            {
                // Each sorted shape is matched back to its ShapeRange index by Name. This relies
                // on GetSortedShapes having made the names unique within the selection.
                for (var rangeShape = 1; rangeShape <= shapes.Count; rangeShape++)
                {
                    // The placeholder has no shape and is skipped, but its slot still counts in
                    // the position numbering.
                    if (sortedShapes[id] != null)
                    {
                        if (shapes[rangeShape].Name == sortedShapes[id]
                            .Name)
                        {
                            ChangeSpacing(rangeShape, spacingType, midPos, id + 1);
                        }
                    }
                }
            }

            // distribute the shapes if the number of shapes is greater than 2
            if (totalShapeCount > 2)
            {
                // Distribute is applied relative to the shapes themselves (msoFalse), so the outer
                // shapes just moved set the span, and the inner gaps become equal.
                switch (spacingType)
                {
                    case SpacingType.IncreaseHorizontal:
                    case SpacingType.DecreaseHorizontal:
                        shapes.Distribute(
                            MsoDistributeCmd.msoDistributeHorizontally,
                            MsoTriState.msoFalse);
                        break;
                    default:
                        shapes.Distribute(
                            MsoDistributeCmd.msoDistributeVertically,
                            MsoTriState.msoFalse);
                        break;
                }
            }

            FeatureUsageManager.Update("PPT.SPACING_VERTICAL_HORIZONTAL.INCREASE_DECREASE");
        }

        /// <summary>
        /// Shifts one ShapeRange item by 5 points times its signed distance from the reference
        /// position. Decrease reverses the sign, so the outer shapes move inward: position 1
        /// against midPos 3 moves +10 points.
        /// </summary>
        private void ChangeSpacing(int shapeRangeIndex, SpacingType spacingType, int referenceShapePosition,
            int shapePosition)
        {
            switch (spacingType)
            {
                case SpacingType.IncreaseHorizontal:
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex]
                        .Left +=
                        5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.DecreaseHorizontal:
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex]
                        .Left -=
                        5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.IncreaseVertical:
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex]
                        .Top +=
                        5 * (shapePosition - referenceShapePosition);
                    break;
                case SpacingType.DecreaseVertical:
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex]
                        .Top -=
                        5 * (shapePosition - referenceShapePosition);
                    break;
            }
        }

        /// <summary>
        /// Scans every shape on the active slide and adds to the selection each one whose chosen
        /// property matches the value read from the selected ShapeRange. The shapes already
        /// selected match themselves, so they stay selected and are counted too.
        /// </summary>
        public void SelectSameTool(SelectToolType selectToolType)
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            var slide = ConstantsPpt.Instance.ActiveSlide;

            var selectedShapeCount = 0;

            for (var id = 1; id <= slide.Shapes.Count; id++)
            {
                var shape = slide.Shapes[id];

                // Stays false when either side has no line or HasLine throws, and this is what
                // gates every outline comparison.
                var hasLine = false;
                try
                {
                    hasLine = shape.HasLine() && shapes.HasLine();
                }
                catch
                {
                    // ignored
                }

                // Outline tools are recognised by their enum name starting with "Outline". Any
                // such member runs only when both sides have a line; all other tool types always
                // reach the switch.
                if ((!selectToolType.ToString()
                         .StartsWith("Outline")) ||
                    (selectToolType.ToString()
                         .StartsWith("Outline") &&
                     hasLine))
                {
                    switch (selectToolType)
                    {
                        case SelectToolType.OutlineForeColorRgb:
                            if (hasLine)
                            {
                                if (shape.Line.ForeColor.RGB == shapes.Line.ForeColor.RGB)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.OutlineWeight:
                            if (hasLine)
                            {
                                // Weights are rounded to whole points with Convert.ToInt32, which
                                // rounds halves to even, so 1.5 and 2.25 both become 2 and count
                                // as equal.
                                if (Convert.ToInt32(shape.Line.Weight) == Convert.ToInt32(shapes.Line.Weight))
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.OutlineDashStyle:
                            if (hasLine)
                            {
                                if (shape.Line.DashStyle == shapes.Line.DashStyle)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.OutlineBeginArrowheadStyle:
                            if (hasLine)
                            {
                                if (shape.Line.BeginArrowheadStyle == shapes.Line.BeginArrowheadStyle)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.OutlineEndArrowheadStyle:
                            if (hasLine)
                            {
                                if (shape.Line.EndArrowheadStyle == shapes.Line.EndArrowheadStyle)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.OutlineBeginAndEndArrowheadStyle:
                            if (hasLine)
                            {
                                if (shape.Line.BeginArrowheadStyle == shapes.Line.BeginArrowheadStyle &&
                                    shape.Line.EndArrowheadStyle == shapes.Line.EndArrowheadStyle)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.Text:
                            // Needs text on both sides and compares the full text exactly.
                            if (shape.HasText() && shapes.HasText())
                            {
                                if (shape.TextFrame.TextRange.Text == shapes.TextFrame.TextRange.Text)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.FontSize:
                            // Only a text frame is required here. The size is rounded to a whole
                            // number before comparing, as with line weight.
                            if (shape.HasTextFrame() && shapes.HasTextFrame())
                            {
                                if (Convert.ToInt32(shape.TextFrame.TextRange.Font.Size) ==
                                    Convert.ToInt32(shapes.TextFrame.TextRange.Font.Size))
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.FontName:
                            if (shape.HasTextFrame() && shapes.HasTextFrame())
                            {
                                if (shape.TextFrame.TextRange.Font.Name == shapes.TextFrame.TextRange.Font.Name)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.FontColor:
                            if (shape.HasTextFrame() && shapes.HasTextFrame())
                            {
                                if (shape.TextFrame.TextRange.Font.Color.RGB ==
                                    shapes.TextFrame.TextRange.Font.Color.RGB)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.Size:
                            // Size needs both rounded width and rounded height to match; Width and
                            // Height below each compare just one of them.
                            if (Convert.ToInt32(shape.Width) == Convert.ToInt32(shapes.Width) &&
                                Convert.ToInt32(shape.Height) == Convert.ToInt32(shapes.Height))
                            {
                                shape.Select(false);
                                selectedShapeCount++;
                            }

                            break;
                        case SelectToolType.Width:
                            if (Convert.ToInt32(shape.Width) == Convert.ToInt32(shapes.Width))
                            {
                                shape.Select(false);
                                selectedShapeCount++;
                            }

                            break;
                        case SelectToolType.Height:
                            if (Convert.ToInt32(shape.Height) == Convert.ToInt32(shapes.Height))
                            {
                                shape.Select(false);
                                selectedShapeCount++;
                            }

                            break;
                        case SelectToolType.AutoShape:
                            if (shape.AutoShapeType == shapes.AutoShapeType)
                            {
                                shape.Select(false);
                                selectedShapeCount++;
                            }

                            break;
                        case SelectToolType.ShapeName:
                            // Name matching runs only with exactly one selected shape; with more,
                            // nothing is selected by this tool.
                            if (shapes.Count == 1)
                            {
                                if (shape.Name == shapes.Name)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        case SelectToolType.FillColor:
                            // we need to call the HasFill because shapes might have no fill color.
                            // Accessing the fill color directly in this case will throw an exception.
                            if (shape.HasFill() && shapes.HasFill())
                            {
                                if (shape.Fill.ForeColor.RGB == shapes.Fill.ForeColor.RGB)
                                {
                                    shape.Select(false);
                                    selectedShapeCount++;
                                }
                            }

                            break;
                        default:
                            // Raised for any tool type without a case here, after earlier shapes
                            // may already have been added to the selection.
                            throw new InvalidEnumArgumentException(
                                $"This outline tool type is not known : {selectToolType}.");
                    }
                }
            }

            // Reports how many slide shapes matched, including the originally selected ones.
            FeatureUsageManager.Update(PPTCommon.SELECT_SIMILAR_SHAPES_SELECT, selectedShapeCount);
        }

        /// <summary>
        /// Records usage only when the mirroring actually ran, that is, when a selection was
        /// present.
        /// </summary>
        public void HorizontalSymmetry()
        {
            if (!DoHorizontalSymmetry())
            {
                return;
            }

            FeatureUsageManager.Update(PPTCommon.SYMMETRY_VERTICAL_HORIZONTAL_APPLY);
        }

        /// <summary>
        /// Mirrors the lower half of the vertically sorted selection onto the upper half about the
        /// slide's horizontal centre line. With an odd count, the middle shape is centred
        /// vertically first. The upper shapes are not moved.
        /// </summary>
        private bool DoHorizontalSymmetry()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return false;
            }

            var shapes = GetSortedShapes(StackType.Top);
            var rangeShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            int halfStarPoint;

            // Example with 5 shapes: halfStarPoint is 3, sorted[2] is centred, and the loop below
            // mirrors sorted[3] from sorted[1] and sorted[4] from sorted[0]. With 4 shapes,
            // halfStarPoint is 2, and sorted[2] and sorted[3] mirror sorted[1] and sorted[0].
            if (rangeShapes.Count % 2 == 1)
            {
                halfStarPoint = (rangeShapes.Count / 2) + 1;
                SetCentralShapeTop(rangeShapes, shapes, halfStarPoint);
            }
            else
            {
                halfStarPoint = rangeShapes.Count / 2;
            }

            for (var id = halfStarPoint; id < shapes.Count; id++)
            {
                var shape1 = shapes[id];
                // shape2 is the partner at the same distance from the other end of the sorted
                // list.
                var shape2 = shapes[shapes.Count - id - 1];

                // Places shape1's top as far above the slide bottom as shape2's bottom is below
                // the slide top, adjusted by both GetRotateDelta values. Example with zero deltas:
                // a slide 540 high, shape2 at Top 40 with Height 60 gives Top 440.
                shape1.Top = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight
                    + shape1.GetRotateDelta() - (shape2.Top + shape2.GetRotateDelta()) - shape2.Height;
            }

            // distribute the shapes with more than two shapes
            if (shapes.Count > 2)
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Distribute(
                    MsoDistributeCmd.msoDistributeVertically,
                    MsoTriState.msoFalse);
            }

            return true;
        }

        /// <summary>
        /// Finds the ShapeRange item whose Id matches the sorted shape at the given 1-based
        /// position and centres it vertically on the slide. Example: slide height 540, shape height
        /// 100, zero delta gives Top 220.
        /// </summary>
        private static void SetCentralShapeTop(ShapeRange shapeRange, List<Shape> sortedShapes, int shapeCentralIndex)
        {
            float slideHalfHeight = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight / 2;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                // Matching by Id rather than by index is needed because sorted order and
                // ShapeRange order differ.
                if (shapeRange[i].Id == sortedShapes[shapeCentralIndex - 1].Id)
                {
                    Shape shapeCenter = shapeRange[i];
                    shapeCenter.Top = slideHalfHeight - shapeCenter.Height / 2 + shapeCenter.GetRotateDelta();
                    return;
                }
            }
        }

        public void VerticalSymmetry()
        {
            if (!DoVerticalSymmetry())
            {
                return;
            }

            FeatureUsageManager.Update(PPTCommon.SYMMETRY_VERTICAL_HORIZONTAL_APPLY);
        }

        /// <summary>
        /// Horizontal counterpart of DoHorizontalSymmetry: the selection is sorted left to right,
        /// the right half is mirrored from the left half about the slide's vertical centre, and an
        /// odd middle shape is centred.
        /// </summary>
        private bool DoVerticalSymmetry()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return false;
            }

            var shapes = GetSortedShapes(StackType.Left);
            var rangeShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            int halfStarPoint;

            if (rangeShapes.Count % 2 == 1)
            {
                halfStarPoint = (rangeShapes.Count / 2) + 1;
                SetCentralShapeLeft(rangeShapes, shapes, halfStarPoint);
            }
            else
            {
                halfStarPoint = rangeShapes.Count / 2;
            }

            for (var id = halfStarPoint; id < shapes.Count; id++)
            {
                var shape1 = shapes[id];
                var shape2 = shapes[shapes.Count - id - 1];

                // Places shape1's left edge as far from the slide's right edge as shape2's right
                // edge is from the slide's left edge, with the rotate deltas subtracted. Example
                // with zero deltas: slide 960 wide, shape2 at Left 100 with Width 200 gives Left
                // 660.
                shape1.Left = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - shape1.GetRotateDelta()
                    - (shape2.Left - shape2.GetRotateDelta()) - shape2.Width;
            }

            // distribute the shapes with more than two shapes
            if (shapes.Count > 2)
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Distribute(
                    MsoDistributeCmd.msoDistributeHorizontally,
                    MsoTriState.msoFalse);
            }

            return true;
        }

        /// <summary>
        /// Centres the matching ShapeRange item horizontally. Example: slide width 960, shape width
        /// 200, zero delta gives Left 380.
        /// </summary>
        private static void SetCentralShapeLeft(ShapeRange shapeRange, List<Shape> sortedShapes, int shapeCentralIndex)
        {
            float slideHalfWidth = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth / 2;

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                if (shapeRange[i].Id == sortedShapes[shapeCentralIndex - 1].Id)
                {
                    Shape shapeCenter = shapeRange[i];
                    shapeCenter.Left = slideHalfWidth - shapeCenter.Width / 2 - shapeCenter.GetRotateDelta();
                    return;
                }
            }
        }

        /// <summary>
        /// Runs both mirrors without usage updates. A single selected shape ends up in the slide
        /// centre, because a count of 1 is odd and the mirror loops then have nothing to do.
        /// </summary>
        public void CenterSelectedShape()
        {
            DoVerticalSymmetry();
            DoHorizontalSymmetry();
        }

        /// <summary>
        /// Requires exactly two selected shapes. The count of shapes actually selected is shown in
        /// the warning.
        /// </summary>
        public void SwapAnimations(SwapShapesAnimationsType swapShapesAnimationsType)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapes.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(
                    string.Format(
                        Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO,
                        shapes.Count),
                    Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO,
                    NotificationType.Warn));
                return;
            }

            var shape1 = shapes[1];
            var shape2 = shapes[2];

            SwapAnimations(swapShapesAnimationsType, shape1, shape2);
        }

        /// <summary>
        /// FromSmallestCreationId is the only handled type; any other value throws.
        /// </summary>
        private static void SwapAnimations(SwapShapesAnimationsType swapShapesAnimationsType, Shape shape1,
            Shape shape2)
        {
            switch (swapShapesAnimationsType)
            {
                case SwapShapesAnimationsType.FromSmallestCreationId:
                    SwapAnimations(shape1, shape2);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Swaps the first main-sequence effect of two shapes, together with its trigger delay and
        /// duration. It uses PowerPoint's animation painter (PickupAnimation then ApplyAnimation)
        /// and afterwards writes back the timing values saved beforehand.
        /// </summary>
        private static void SwapAnimations(Shape shape1, Shape shape2)
        {
            Shape shapeWithoutAnimation = null;

            try
            {
                var firstAnimationForShape1 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape1);
                var shape1HasAnimation = firstAnimationForShape1 != null;

                var firstAnimationForShape2 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape2);
                var shape2HasAnimation = firstAnimationForShape2 != null;

                // With no effect on either shape, nothing is changed.
                if (!shape1HasAnimation && !shape2HasAnimation)
                {
                    return;
                }

                // make the Shape1 have the animation of the shape 2
                if (!shape1HasAnimation)
                {
                    // The timing is read before the painter runs, so that the saved values can be
                    // written onto the copied effect.
                    var delay = firstAnimationForShape2.Timing.TriggerDelayTime;
                    var duration = firstAnimationForShape2.Timing.Duration;
                    shape2.PickupAnimation();
                    shape1.ApplyAnimation();

                    var firstAnimationForShape11 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape1);
                    firstAnimationForShape11.Timing.TriggerDelayTime = delay;
                    firstAnimationForShape11.Timing.Duration = duration;

                    var firstAnimationForShape22 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape2);
                    // The donor's effect is looked up again and deleted, which moves the animation
                    // instead of copying it.
                    firstAnimationForShape22.Delete();

                    return;
                }

                // make the Shape2 have the animation of the shape 1
                if (!shape2HasAnimation)
                {
                    var delay = firstAnimationForShape1.Timing.TriggerDelayTime;
                    var duration = firstAnimationForShape1.Timing.Duration;
                    shape1.PickupAnimation();
                    shape2.ApplyAnimation();

                    var firstAnimationForShape22 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape2);
                    firstAnimationForShape22.Timing.TriggerDelayTime = delay;
                    firstAnimationForShape22.Timing.Duration = duration;

                    var firstAnimationForShape11 = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape1);
                    firstAnimationForShape11.Delete();

                    return;
                }

                // otherwise need to swap them all

                var delay1 = firstAnimationForShape1.Timing.TriggerDelayTime;
                var duration1 = firstAnimationForShape1.Timing.Duration;

                var delay2 = firstAnimationForShape2.Timing.TriggerDelayTime;
                var duration2 = firstAnimationForShape2.Timing.Duration;

                // When both shapes are animated, a temporary shape holds shape1's effect while
                // shape2's effect is painted onto shape1, and it is then painted onto shape2. The
                // order matters: painting shape2 onto shape1 first would lose shape1's effect.
                shapeWithoutAnimation = GetShapeWithoutAnimations();

                shape1.PickupAnimation();
                shapeWithoutAnimation.ApplyAnimation();
                shape2.PickupAnimation();
                shape1.ApplyAnimation();

                var firstAnimationForShape1Final = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape1);
                firstAnimationForShape1Final.Timing.TriggerDelayTime = delay2;
                firstAnimationForShape1Final.Timing.Duration = duration2;

                shapeWithoutAnimation.PickupAnimation();
                shape2.ApplyAnimation();

                var firstAnimationForShape2Final = ConstantsPpt.Instance.ActiveSlide.TimeLine.MainSequence.FindFirstAnimationFor(shape2);
                firstAnimationForShape2Final.Timing.TriggerDelayTime = delay1;
                firstAnimationForShape2Final.Timing.Duration = duration1;

                // The helper shape is removed once both effects have been moved.
                shapeWithoutAnimation.Delete();
            }
            catch (Exception)
            {
                // On any failure, the helper is deleted if it exists and the exception is
                // swallowed, so steps already done remain in place.
                shapeWithoutAnimation?.Delete();
            }
        }

        private static Shape GetShapeWithoutAnimations()
        {
            // A zero-size rectangle at the slide's top-left corner, used only as a temporary
            // animation holder by SwapAnimations.
            var shapeWithoutAnimation = SlideManager.Instance.AddShape(
                MsoAutoShapeType.msoShapeRectangle, 0,
                0, 0, 0);
            return shapeWithoutAnimation;
        }

        /// <summary>
        /// Swaps the two selected shapes by the chosen anchor, or swaps their text, then always
        /// exchanges their stacking order. After the Text variant's own warning, the z-order swap
        /// and the usage update still run.
        /// </summary>
        public void SwapShapes(SwapShapesPositionsType swapShapesPositionsType)
        {
            if (!SlideManager.Instance.HasShapeSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapes.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(
                    string.Format(
                        Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO,
                        shapes.Count),
                    Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_TWO,
                    NotificationType.Warn));
                return;
            }

            var shape1 = shapes[1];
            var shape2 = shapes[2];

            switch (swapShapesPositionsType)
            {
                case SwapShapesPositionsType.TopLeftAnchor:
                    SwapShapesByTopLeftAnchor(shape1, shape2);
                    break;
                case SwapShapesPositionsType.TopRightAnchor:
                    SwapShapesByTopRightAnchor(shape1, shape2);
                    break;
                case SwapShapesPositionsType.TopCenterAnchor:
                    SwapShapesByTopCenterAnchor(shape1, shape2);
                    break;
                case SwapShapesPositionsType.MiddleCenterAnchor:
                    SwapShapesByMiddleCenterAnchor(shape1, shape2);
                    break;
                case SwapShapesPositionsType.Text:
                    SwapShapesText(shape1, shape2);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            SwapShapesZOrder(shape1, shape2);

            FeatureUsageManager.Update(PPTCommon.SWAP_SHAPES_SWAP);
        }

        /// <summary>
        /// Both positions are read before either shape moves. The shape going to the higher
        /// position is placed first. Example: shape1 at 2 and shape2 at 5, so shape1 is moved to 5
        /// and then shape2 to 2.
        /// </summary>
        private void SwapShapesZOrder(Shape shape1, Shape shape2)
        {
            var shape1Position = shape1.ZOrderPosition;
            var shape2Position = shape2.ZOrderPosition;

            if (shape2Position > shape1Position)
            {
                UpdateShapeZOrder(shape1, shape2Position);
                UpdateShapeZOrder(shape2, shape1Position);
            }
            else
            {
                UpdateShapeZOrder(shape2, shape1Position);
                UpdateShapeZOrder(shape1, shape2Position);
            }
        }

        /// <summary>
        /// Brings the shape to the front, then sends it back one step at a time until its position
        /// is at or below the target. On a slide with 8 shapes and a target of 3, that is 5 steps.
        /// </summary>
        private void UpdateShapeZOrder(Shape shape, int shapePosition)
        {
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            while (shape.ZOrderPosition > shapePosition)
            {
                shape.ZOrder(MsoZOrderCmd.msoSendBackward);
            }
        }

        /// <summary>
        /// Reads all source coordinates into locals before assigning, so the second shape is not
        /// set from an already moved first shape. With zero rotate deltas, this exchanges Left and
        /// Top outright.
        /// </summary>
        private static void SwapShapesByTopLeftAnchor(Shape shape1, Shape shape2)
        {
            var shape1Left = shape1.Left - shape2.GetRotateDelta();
            var shape2Left = shape2.Left - shape1.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta();
            shape2.Left = shape1Left + shape1.GetRotateDelta();

            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }

        /// <summary>
        /// Exchanges right edges and tops. Example with zero deltas: shape1 at Left 10 with Width
        /// 50 and shape2 at Left 200 with Width 100 give shape1 Left 250 (right edge 300) and
        /// shape2 Left -40 (right edge 60).
        /// </summary>
        private static void SwapShapesByTopRightAnchor(Shape shape1, Shape shape2)
        {
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            shape1.Left = shape2Left + shape1.GetRotateDelta() + shape2.Width - shape1.Width;
            shape2.Left = shape1Left + shape2.GetRotateDelta() + shape1.Width - shape2.Width;

            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }

        /// <summary>
        /// Exchanges horizontal centres and tops. With the same example, shape1 goes to Left 225
        /// (centre 250) and shape2 to Left -15 (centre 35).
        /// </summary>
        private static void SwapShapesByTopCenterAnchor(Shape shape1, Shape shape2)
        {
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta() + (shape2.Width - shape1.Width) / 2;
            shape2.Left = shape1Left + shape1.GetRotateDelta() + (shape1.Width - shape2.Width) / 2;

            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }

        /// <summary>
        /// Exchanges both horizontal and vertical centres. The vertical centre uses half the height
        /// difference, just as the horizontal one uses half the width difference.
        /// </summary>
        private static void SwapShapesByMiddleCenterAnchor(Shape shape1, Shape shape2)
        {
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta() + (shape2.Width - shape1.Width) / 2;
            shape2.Left = shape1Left + shape1.GetRotateDelta() + (shape1.Width - shape2.Width) / 2;

            var shape1Top = shape1.Top + shape1.GetRotateDelta();
            var shape2Top = shape2.Top + shape2.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta() + (shape2.Height - shape1.Height) / 2;
            shape2.Top = shape1Top - shape1.GetRotateDelta() + (shape1.Height - shape2.Height) / 2;
        }

        /// <summary>
        /// Requires a text frame on both shapes; otherwise it warns and leaves the text unchanged.
        /// </summary>
        private static void SwapShapesText(Shape shape1, Shape shape2)
        {
            if (!shape1.HasTextFrame() || !shape2.HasTextFrame())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_SHAPES_WITH_TEXT_FRAME,
                    Translations
                        .NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_SHAPES_WITH_TEXT_FRAME,
                    NotificationType.Warn));
                return;
            }

            var textRange1 = shape1.TextFrame.TextRange;
            var textRange2 = shape2.TextFrame.TextRange;
            // Both strings are read before either is written, so the second assignment does not
            // copy back the text just set.
            var text2 = shape2.TextFrame.TextRange.Text;
            var text1 = shape1.TextFrame.TextRange.Text;
            textRange1.Text = text2;
            textRange2.Text = text1;
        }

        /// <summary>
        /// Toggles shape-fits-text autosize for every selected shape, based on the first shape
        /// alone. If the first has any autosize mode, all of them get none; otherwise all get
        /// shape-to-fit-text, so a mixed selection becomes uniform.
        /// </summary>
        public void FitShapeToText()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    NotificationType.Warn));
                return;
            }

            var firstShapeState = shapes[1].TextFrame2.AutoSize;
            for (var id = 1; id <= shapes.Count; id++)
            {
                var shape = shapes[id];
                shape.TextFrame2.AutoSize = firstShapeState != MsoAutoSize.msoAutoSizeNone
                    ? MsoAutoSize.msoAutoSizeNone
                    : MsoAutoSize.msoAutoSizeShapeToFitText;
            }

            FeatureUsageManager.Update(PPTCommon.TEXT_AND_SHAPES_CHANGE, shapes.Count);
        }

        /// <summary>
        /// Reports true when the first selected shape has any autosize mode other than none,
        /// including text-to-fit-shape. Here the selection check is called with false, whereas the
        /// command calls it with true.
        /// </summary>
        public bool IsFitShapeToText()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(false))
            {
                return false;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                return false;
            }

            var firstShapeState = shapes[1].TextFrame2.AutoSize;
            return firstShapeState != MsoAutoSize.msoAutoSizeNone;
        }

        /// <summary>
        /// Toggles word wrap for the whole selection from the first shape's state. If it is on, all
        /// shapes are turned off; otherwise all shapes are turned on, including when the first
        /// shape's state is mixed.
        /// </summary>
        public void FitTextToShape()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    NotificationType.Warn));
                return;
            }

            var firstShapeState = shapes[1]
                .TextFrame.WordWrap;
            for (var id = 1; id <= shapes.Count; id++)
            {
                var shape = shapes[id];

                shape.TextFrame.WordWrap = firstShapeState == MsoTriState.msoTrue
                    ? MsoTriState.msoFalse
                    : MsoTriState.msoTrue;
            }

            FeatureUsageManager.Update(PPTCommon.TEXT_AND_SHAPES_CHANGE, shapes.Count);
        }

        /// <summary>
        /// True when the first selected shape's word wrap is anything other than msoTrue.
        /// </summary>
        public bool IsFitTextToShape()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(false))
            {
                return false;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                return false;
            }

            var firstShapeState = shapes[1]
                .TextFrame.WordWrap;
            return firstShapeState != MsoTriState.msoTrue;
        }

        /// <summary>
        /// Toggles text-to-fit-shape autosize from the first shape's mode. If it is set, all
        /// selected shapes get none; any other mode, including shape-to-fit-text, is replaced by
        /// text-to-fit-shape.
        /// </summary>
        public void ShrinkTextOnOverflow()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                    NotificationType.Warn));
                return;
            }

            var firstState = shapes[1]
                .TextFrame2.AutoSize;

            var isTextToFitShapeEnabled = firstState == MsoAutoSize.msoAutoSizeTextToFitShape;
            for (var id = 1; id <= shapes.Count; id++)
            {
                var shape = shapes[id];

                shape.TextFrame2.AutoSize = isTextToFitShapeEnabled
                    ? MsoAutoSize.msoAutoSizeNone
                    : MsoAutoSize.msoAutoSizeTextToFitShape;
            }

            FeatureUsageManager.Update(PPTCommon.TEXT_AND_SHAPES_CHANGE, shapes.Count);
        }

        /// <summary>
        /// Returns true when the first selected shape is not in text-to-fit-shape mode, and false
        /// when it is, or when there is no usable selection or no text.
        /// </summary>
        public bool IsShrinkTextOnOverflow()
        {
            if (!SlideManager.Instance.HasShapeOrTextSelection(false))
            {
                return false;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (!shapes[1].HasText())
            {
                return false;
            }

            var firstState = shapes[1]
                .TextFrame2.AutoSize;

            var isTextToFitShapeEnabled = firstState == MsoAutoSize.msoAutoSizeTextToFitShape;

            return !isTextToFitShapeEnabled;
        }

        /// <summary>
        /// Copies the selection into a list after renaming any shape whose name is already in the
        /// list, then sorts the list for the given direction. The renaming is written to the
        /// presentation. Example: three shapes named "Box" keep or become "Box", "Box - 1" and "Box
        /// - 2".
        /// </summary>
        public List<Shape> GetSortedShapes(StackType stackType)
        {
            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection
                .ShapeRange;
            var selectedShapes = new List<Shape>();
            for (var id = 1; id <= shapes.Count; id++)
            {
                var shape = shapes[id];
                var shapeId = 0;
                var shapeName = shape.Name;
                // The loop keeps raising the suffix until the new name is unused in the list, so a
                // suffixed name that already exists is also skipped.
                while (selectedShapes.Any(s => s.Name == shape.Name))
                {
                    shapeId++;
                    shape.Name = $"{shapeName} - {shapeId}";
                }

                selectedShapes.Add(shape);
            }

            return SortShapes(stackType, selectedShapes);
        }

        /// <summary>
        /// Left sorts by Left then Top; Top sorts by Top then Left. Right and Bottom are the exact
        /// reverses of these, so their tie-breaks run in descending order too. Any other value
        /// returns the list in selection order.
        /// </summary>
        private List<Shape> SortShapes(StackType stackType, List<Shape> shapes)
        {
            switch (stackType)
            {
                case StackType.Left:
                    return shapes.OrderBy(shape => shape.Left)
                        .ThenBy(shape => shape.Top)
                        .ToList();
                case StackType.Right:
                    return shapes.OrderBy(shape => shape.Left)
                        .ThenBy(shape => shape.Top)
                        .Reverse()
                        .ToList();
                case StackType.Top:
                    return shapes.OrderBy(shape => shape.Top)
                        .ThenBy(shape => shape.Left)
                        .ToList();
                case StackType.Bottom:
                    return shapes.OrderBy(shape => shape.Top)
                        .ThenBy(shape => shape.Left)
                        .Reverse()
                        .ToList();
            }

            return shapes;
        }

        /// <summary>
        /// Returns the first shape of the collection whose tag under the key equals the value, or
        /// null if none does. Shapes inside groups are not searched; the GroupShapes overload does
        /// that for one group's items.
        /// </summary>
        public Shape GetShape(Shapes shapes, string shapeTagKey, string shapeTagValue)
        {
            foreach (Shape shape in shapes)
            {
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }

            return null;
        }

        public Shape GetShape(GroupShapes shapes, string shapeTagKey, string shapeTagValue)
        {
            foreach (Shape shape in shapes)
            {
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }

            return null;
        }

        /// <summary>
        /// Treats a shape as having 3D or visual effects if the text check or any of the shape
        /// checks is true. The checks short-circuit in order, and any exception is logged and
        /// reported as false.
        /// </summary>
        internal bool Has3DEffects(Shape shape)
        {
            try
            {
                if (TextManager.Instance.Has3DEffects(shape))
                {
                    return true;
                }

                // Each helper catches its own exceptions, so one unreadable property only makes
                // that single test false.
                return HasShadow(shape) || HasReflection(shape) || HasGlow(shape) || HasSoftEdge(shape) ||
                       HasBevel(shape) || Has3DRotation(shape);
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool HasShadow(Shape shape)
        {
            try
            {
                var shadow = shape.Shadow;
                // Compares against msoFalse, so a mixed shadow state also counts as a shadow.
                return shadow.Visible != MsoTriState.msoFalse;
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool HasReflection(Shape shape)
        {
            try
            {
                var reflection = shape.Reflection;
                return reflection.Type != MsoReflectionType.msoReflectionTypeNone;
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool HasGlow(Shape shape)
        {
            try
            {
                var glow = shape.Glow;
                return glow.Radius.HasValue();
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool HasSoftEdge(Shape shape)
        {
            try
            {
                var softEdge = shape.SoftEdge;
                return softEdge.Type != MsoSoftEdgeType.msoSoftEdgeTypeNone;
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool HasBevel(Shape shape)
        {
            try
            {
                var threeD = shape.ThreeD;
                // Counts a bevel on either the top or the bottom face.
                return threeD.BevelBottomType != MsoBevelType.msoBevelNone ||
                       threeD.BevelTopType != MsoBevelType.msoBevelNone;
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        internal bool Has3DRotation(Shape shape)
        {
            try
            {
                var threeD = shape.ThreeD;
                // When the ThreeD format is not visible, its rotation values are ignored.
                if (threeD.Visible == MsoTriState.msoFalse)
                {
                    // if the 3d rotation is not visible it doesn't have any 3D rotation
                    return false;
                }

                return threeD.Z.HasValue() || threeD.RotationX.HasValue() || threeD.RotationY.HasValue() ||
                       threeD.RotationZ.HasValue();
            }
            catch (Exception ex)
            {
                PuCommon.Model.Helpers.LogHelper.Error(ex);
                return false;
            }
        }

        #endregion
    }
}
