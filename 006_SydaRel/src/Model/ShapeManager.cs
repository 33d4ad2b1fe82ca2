/*
 * Static commands that act on the shapes selected in the active PowerPoint window: equal sizing,
 * butting shapes edge to edge, merging and splitting text, stepping spacing, mirroring about the
 * slide centre, swapping, toggling text fit, and selecting look-alike shapes on the active slide.
 * Each public command first runs a SlideManager selection check, then reads Selection.ShapeRange
 * with 1-based COM indexing. A selection it cannot use is reported through NotificationManager
 * rather than thrown. Commands that depend on on-screen order call GetSortedShapes, which gives
 * every selected shape a unique Name and returns them sorted by position. Those commands then find
 * each sorted shape back in the selection by that Name, so the renaming must come before any name
 * match. GetFontTheme and the two GetShape overloads are lookups for other code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers.Extensions;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Shapes = Microsoft.Office.Interop.PowerPoint.Shapes;
using GroupShapes = Microsoft.Office.Interop.PowerPoint.GroupShapes;
using SydaRel.Model.Select;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Model
{
    /// <summary>
    /// Manage shape from the PowerPoint app
    /// </summary>
    internal static class ShapeManager
    {
        /// <summary>
        /// Set same height
        /// </summary>
        public static void SetSameHeight()
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            // Fewer than two shapes leaves nothing to match, so the user gets an information
            // notice and nothing changes.
            if (shapeRange.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select at least two shapes.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // set same height to all shapes
            for (int i = 1; i <= shapeRange.Count; i++)
            {
                // The reference is the first shape in selection order, not the highest or largest
                // on screen. Because i starts at 1, the reference is assigned its own height,
                // which changes nothing. Example: heights 40, 80 and 120 all become 40 when the
                // 40-high shape was selected first.
                shapeRange[i].Height = shapeRange[1].Height;
            }
        }

        /// <summary>
        /// Set same width
        /// </summary>
        public static void SetSameWidth()
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            if (shapeRange.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select at least two shapes.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // set same width to all shapes
            for (int i = 1; i <= shapeRange.Count; i++)
            {
                // Same rule as for height: widths 30 and 90 both end at 30 when the 30-wide shape
                // was selected first.
                shapeRange[i].Width = shapeRange[1].Width;
            }
        }

        /// <summary>
        /// Put shapes in a line
        /// </summary>
        /// <param name="touchType"></param>
        public static void TouchDirection(TouchDirectionType touchType)
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            // keep an array of shape index and their positions
            var shapes = GetSortedShapes(touchType);

            // Sorting happens before this count check, so the renaming in GetSortedShapes takes
            // place even when the command stops here.
            if (shapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select at least two shapes.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // move all shapes
            for (int i = 1; i < shapes.Count; i++)
            {
                // Each shape is placed against the one before it in sorted order, which the
                // previous pass has already moved. The chain therefore builds out from the first
                // sorted shape, which never moves itself.
                ChangeShapeTouchDirection(shapes[i - 1], shapes[i], touchType);
            }
        }

        /// <summary>
        /// Change shape touch direction
        /// </summary>
        /// <param name="previousShape"></param>
        /// <param name="shape"></param>
        /// <param name="touchType"></param>
        private static void ChangeShapeTouchDirection(Microsoft.Office.Interop.PowerPoint.Shape previousShape, Microsoft.Office.Interop.PowerPoint.Shape shape, TouchDirectionType touchType)
        {
            // Only one coordinate changes and the other axis keeps its value, so shapes are butted
            // edge to edge but not aligned on the cross axis.
            switch (touchType)
            {
                case TouchDirectionType.Left:
                    // With shapes sorted left to right, each one starts at the previous shape's
                    // right edge: previous Left 100 and Width 50 gives Left 150.
                    shape.Left = previousShape.Left + previousShape.Width;
                    break;
                case TouchDirectionType.Right:
                    // With shapes sorted right to left, the shape's own width is subtracted so its
                    // right edge meets the previous shape's left edge: previous Left 300 and own
                    // Width 40 gives Left 260.
                    shape.Left = previousShape.Left - shape.Width;
                    break;
                case TouchDirectionType.Bottom:
                    // With shapes sorted top to bottom, the shape's top goes on the previous
                    // shape's bottom edge.
                    shape.Top = previousShape.Top + previousShape.Height;
                    break;
                case TouchDirectionType.Top:
                    // With shapes sorted bottom to top, the shape's own height is subtracted so
                    // its bottom edge meets the previous shape's top.
                    shape.Top = previousShape.Top - shape.Height;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Merge selected shapes into one shape
        /// </summary>
        public static void MergeShapes()
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            // retreive all shapes ordered by visual top and left position
            var shapes = GetSortedShapes(TouchDirectionType.Bottom);

            // Only shapes that pass HasText count toward the two needed; selected shapes without
            // text are allowed and left alone.
            var nbShapeWithText = 0;
            foreach (var shape in shapes)
            {
                if (shape.HasText())
                {
                    nbShapeWithText++;
                }
            }
            if (nbShapeWithText < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select at least two shapes with text.", "Incorrect selection", NotificationType.Information));
                return;
            }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            // The first shape in selection order, not in position order, receives the merged text,
            // so it must hold text itself.
            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification("The first selected shape has to contain text.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // merge text frame of shapes
            var shapesText = string.Empty;
            // Text is gathered top to bottom, then left to right, so the receiving shape's own
            // text lands wherever that shape sits on screen. A line break follows each text shape
            // unless it is the last entry of the sorted list. Example: "A" above "B" gives "A", a
            // newline, then "B".
            for (var k = 1; k <= shapes.Count; k++)
            {
                Shape shape = shapes[k - 1];
                if (!shape.HasText()) { continue; }

                shapesText += shape.TextFrame.TextRange.Text;
                if (k < shapes.Count)
                {
                    shapesText += Environment.NewLine;
                }
            }

            // delete all shapes except the first
            for (var i = 2; i <= shapes.Count; i++)
            {
                // Deletion walks the selection from its second item, so the receiving shape at
                // index 1 survives; shapes without text are kept.
                if (shapeRange[i].HasText())
                {
                    shapeRange[i].PuDelete();
                }
            }

            // Assigned after the deletions, this replaces the receiving shape's old text with the
            // combined text, which already includes that old text.
            shapeRange[1].TextFrame.TextRange.Text = shapesText;

            // Shape-to-fit auto-size lets the surviving shape grow to hold the longer merged text.
            shapeRange[1].TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
        }

        /// <summary>
        /// Splits the first selected shape's text into one new shape per non-blank paragraph, then
        /// deletes the original. It works from the last paragraph backwards, so the paragraph being
        /// handled is always the tail of the original's remaining text and can be cut off by
        /// length.
        /// </summary>
        public static void UnMergeShapes()
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification("The first selected shape has to contain text.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // Title placeholders are refused before any paragraph is read.
            if (shapeRange[1].IsTitle())
            {
                NotificationManager.AddNotification(new Notification("This feature cannot be executed on Title placeholders.", "Incorrect selection", NotificationType.Information));
                return;
            }

            if (shapeRange[1].TextFrame.TextRange.Paragraphs(-1, -1).Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select a shape with at least two paragraphs.", "Incorrect selection", NotificationType.Information));
                return;
            }

            if (shapeRange.TextFrame.HasText == MsoTriState.msoTrue)
            {
                // This is set on the original before any Duplicate call, so each copy carries
                // shape-to-fit sizing and resizes to its single paragraph.
                shapeRange[1].TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                for (int i = shapeRange.TextFrame.TextRange.Paragraphs(-1, -1).Count; i >= 1; i--)
                {
                    // Carriage returns are stripped before the blank test, so a paragraph holding
                    // only a break or spaces produces no copy.
                    if (string.IsNullOrWhiteSpace(shapeRange.TextFrame.TextRange.Paragraphs(i, -1).Text.Replace("\r", string.Empty))) { continue; }

                    var shape = shapeRange[1];

                    // Select(false) adds the copy to the existing selection instead of replacing
                    // it. The copy therefore becomes the last item of Selection.ShapeRange, which
                    // the next two statements rely on.
                    shape.Duplicate().Select(false);

                    // Copies are stacked 50 points apart by paragraph number. With three
                    // paragraphs the copies sit at Top 150, 100 and 50, so the first paragraph
                    // ends up highest.
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[
                            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count].Top = 50 * i;

                    // The copy keeps only paragraph i, without its carriage return.
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[
                            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count].TextFrame.TextRange.Text =
                            shapeRange.TextFrame.TextRange.Paragraphs(i, -1).Text.Replace("\r", string.Empty);

                    // Cutting paragraph i's length, including its break, from the end of the
                    // original's text leaves the earlier paragraphs for the next pass. Example:
                    // "A\rB" has length 3; removing "B" (length 1) leaves "A\r".
                    shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.Substring(0,
                            shape.TextFrame.TextRange.Text.Length -
                            shapeRange.TextFrame.TextRange.Paragraphs(i, -1).Text.Length);
                }
                // Once the loop ends, the original has served only as template and text source, so
                // it is removed and only the copies remain.
                shapeRange[1].PuDelete();
            }
        }

        /// <summary>
        /// Spacing between shapes
        /// </summary>
        /// <param name="spacingType"></param>
        public static void Spacing(SpacingType spacingType)
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            // Horizontal spacing types sort left to right; vertical ones sort top to bottom.
            var shapes = GetSortedShapes(spacingType == SpacingType.IncreaseHorizontal || spacingType == SpacingType.DecreaseHorizontal ? TouchDirectionType.Left : TouchDirectionType.Bottom);

            // log original shapes count
            var orignalShapesCount = shapes.Count;

            if (shapes.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You must select at least two shapes.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // if shape count is even, artificially add an empty shape in the center to gain a level and avoid shapes staying in place
            var shapePositionReference = 0;
            if (shapes.Count % 2 == 0)
            {
                shapes.Insert(shapes.Count / 2, null);
            }
            // Example with 4 shapes: null goes in at index 2, giving 5 entries and a reference of
            // 5/2 + 1 = 3. Positions 1, 2, 4 and 5 then get offsets of -10, -5, +5 and +10 points
            // for an increase, so no shape stays put. With 3 shapes nothing is inserted, the
            // reference is 2, and the offsets are -5, 0 and +5.
            shapePositionReference = (shapes.Count / 2) + 1;

            // i + 1 is the 1-based position in the padded list. Null entries are skipped, and each
            // sorted shape is found in the selection by its unique Name to get the selection index
            // that ChangeSpacing needs.
            for (var i = 0; i < shapes.Count; i++)
            {
                for (var k = 1; k <= shapeRange.Count; k++)
                {
                    if (shapes[i] == null || shapeRange[k].Name != shapes[i].Name)
                    {
                        continue;
                    }

                    ChangeSpacing(k, spacingType, shapePositionReference, i + 1);
                }
            }

            // distribute evenly if more than 2 shapes
            if (orignalShapesCount > 2)
            {
                // Distribute then evens out the gaps while keeping the outermost shapes, so for
                // three or more shapes the stepped offsets mainly widen or narrow the overall
                // span. Two shapes keep the raw offsets.
                if (spacingType == SpacingType.IncreaseHorizontal || spacingType == SpacingType.DecreaseHorizontal)
                {
                    shapeRange.Distribute(MsoDistributeCmd.msoDistributeHorizontally, MsoTriState.msoFalse);
                }
                else
                {
                    shapeRange.Distribute(MsoDistributeCmd.msoDistributeVertically, MsoTriState.msoFalse);
                }
            }
        }

        /// <summary>
        /// Change spacing
        /// </summary>
        /// <param name="shapeRangeIndex"></param>
        /// <param name="spacingType"></param>
        /// <param name="referenceShapePosition"></param>
        /// <param name="shapePosition"></param>
        private static void ChangeSpacing(int shapeRangeIndex, SpacingType spacingType, int referenceShapePosition, int shapePosition)
        {
            // The offset is 5 points for each position away from the reference: negative before
            // it, positive after it. Increase pushes shapes outward from the middle, and Decrease
            // flips the sign to pull them inward. Reads and writes go through the live selection,
            // so shapeRangeIndex must be a selection index, not a sorted-list index.
            switch (spacingType)
            {
                case SpacingType.IncreaseHorizontal:
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Left = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Left + (5 * (shapePosition - referenceShapePosition));
                    break;
                case SpacingType.DecreaseHorizontal:
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Left = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Left - (5 * (shapePosition - referenceShapePosition));
                    break;
                case SpacingType.IncreaseVertical:
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Top = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Top + (5 * (shapePosition - referenceShapePosition));
                    break;
                case SpacingType.DecreaseVertical:
                    ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Top = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeRangeIndex].Top - (5 * (shapePosition - referenceShapePosition));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Select every shape on the current slide having the same tool
        /// </summary>
        /// <param name="selectToolType"></param>
        public static void SelectSameTool(SelectToolType selectToolType)
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            // The original selection is the reference. Its property values are compared with each
            // shape on the active slide, and each match is added to the selection through
            // Select(false).
            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            var slide = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex];
            for (var i = 1; i <= slide.Shapes.Count; i++)
            {
                var shape = slide.Shapes[i];

                var hasLines = false;
                // An exception while checking lines on either side is treated as having no line.
                try
                {
                    hasLines = shape.HasLine() && shapeRange.HasLine();
                }
                catch
                {
                    hasLines = false;
                }

                // Tool types whose enum name starts with "Outline" are skipped for any shape where
                // the line check failed; all other tools are tried on every shape.
                if (!((selectToolType.ToString().StartsWith("Outline")) && (!hasLines)))
                {
                    switch (selectToolType)
                    {
                        case SelectToolType.OutlineForeColorRgb:
                            if (shape.HasLine() && shape.Line.ForeColor.RGB == shapeRange.Line.ForeColor.RGB)
                                shape.Select(false);
                            break;
                        case SelectToolType.OutlineWeight:
                            // Weights are rounded to whole points before comparing, so 0.75 and
                            // 1.4 both become 1 and match.
                            if (shape.HasLine() && Convert.ToInt32(shape.Line.Weight) == Convert.ToInt32(shapeRange.Line.Weight))
                                shape.Select(false);
                            break;
                        case SelectToolType.OutlineDashStyle:
                            if (shape.HasLine() && shape.Line.DashStyle == shapeRange.Line.DashStyle)
                                shape.Select(false);
                            break;
                        case SelectToolType.OutlineBeginArrowheadStyle:
                            if (shape.HasLine() && shape.Line.BeginArrowheadStyle == shapeRange.Line.BeginArrowheadStyle)
                                shape.Select(false);
                            break;
                        case SelectToolType.OutlineEndArrowheadStyle:
                            if (shape.HasLine() && shape.Line.EndArrowheadStyle == shapeRange.Line.EndArrowheadStyle)
                                shape.Select(false);
                            break;
                        case SelectToolType.OutlineBeginAndEndArrowheadStyle:
                            if (shape.HasLine() && shape.Line.BeginArrowheadStyle == shapeRange.Line.BeginArrowheadStyle && shape.Line.EndArrowheadStyle == shapeRange.Line.EndArrowheadStyle)
                                shape.Select(false);
                            break;
                        case SelectToolType.Text:
                            // The text must be equal as a whole string, including case and line
                            // breaks.
                            if (shape.HasText() && shape.TextFrame.TextRange.Text == shapeRange.TextFrame.TextRange.Text)
                                shape.Select(false);
                            break;
                        case SelectToolType.FontSize:
                            // Font sizes are rounded the same way: 11.5 and 12.4 both become 12.
                            if (shape.HasTextFrame() && Convert.ToInt32(shape.TextFrame.TextRange.Font.Size) == Convert.ToInt32(shapeRange.TextFrame.TextRange.Font.Size))
                                shape.Select(false);
                            break;
                        case SelectToolType.FontName:
                            if (shape.HasTextFrame() && shape.TextFrame.TextRange.Font.Name == shapeRange.TextFrame.TextRange.Font.Name)
                                shape.Select(false);
                            break;
                        case SelectToolType.FontColor:
                            if (shape.HasTextFrame() && shape.TextFrame.TextRange.Font.Color.RGB == shapeRange.TextFrame.TextRange.Font.Color.RGB)
                                shape.Select(false);
                            break;
                        case SelectToolType.Size:
                            // Both rounded dimensions must match here; the next two cases test
                            // width or height alone.
                            if (Convert.ToInt32(shape.Width) == Convert.ToInt32(shapeRange.Width) && Convert.ToInt32(shape.Height) == Convert.ToInt32(shapeRange.Height))
                                shape.Select(false);
                            break;
                        case SelectToolType.Width:
                            if (Convert.ToInt32(shape.Width) == Convert.ToInt32(shapeRange.Width))
                                shape.Select(false);
                            break;
                        case SelectToolType.Height:
                            if (Convert.ToInt32(shape.Height) == Convert.ToInt32(shapeRange.Height))
                                shape.Select(false);
                            break;
                        case SelectToolType.AutoShape:
                            if (shape.AutoShapeType == shapeRange.AutoShapeType)
                                shape.Select(false);
                            break;
                        case SelectToolType.FillColor:
                            if (shape.HasFill() && shape.Fill.ForeColor.RGB == shapeRange.Fill.ForeColor.RGB)
                                shape.Select(false);
                            break;
                        // Any enum value without a case here throws, so a new SelectToolType value
                        // needs its own case.
                        default: throw new InvalidEnumArgumentException(string.Format("This outline tool type is not known : {0}.", selectToolType));
                    }
                }
            }
        }

        /// <summary>
        /// Horizontal symmetry of selected shapes
        /// </summary>
        public static void HorizontalSymmetry()
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            // Shapes are sorted top to bottom. startingPoint splits this list into an upper part
            // left in place and a lower part mirrored onto it.
            var sortedShapes = GetSortedShapes(TouchDirectionType.Bottom);

            // Half the slide height is the horizontal centre line used to place the middle shape.
            var sliceHeight = ThisAddIn.application.ActivePresentation.PageSetup.SlideHeight / 2;

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            int startingPoint;
            // for odd number of shapes, put the central in the middle of the slide and range to look for the rest of shapes
            if (shapeRange.Count % 2 == 1)
            {
                // For 5 shapes, startingPoint is 3 and sortedShapes[2], the middle one, is
                // centred. With slide height 540 and shape height 60, its Top becomes 270 - 30 =
                // 240.
                startingPoint = shapeRange.Count / 2 + 1;
                for (var b = 1; b <= shapeRange.Count; b++)
                {
                    if (shapeRange[b].Name != sortedShapes[startingPoint - 1].Name) continue;
                    {
                        shapeRange[b].Top = sliceHeight - shapeRange[b].Height / 2;
                        break;
                    }
                }
            }
            else
            {
                // With an even count such as 4, startingPoint is 2, so sortedShapes[2] and [3] are
                // moved while [0] and [1] stay.
                startingPoint = shapeRange.Count / 2;
            }

            // Each lower shape at index i mirrors its counterpart at Count - i - 1. For 4 shapes,
            // i = 2 pairs with 1 and i = 3 pairs with 0.
            for (var i = startingPoint; i < sortedShapes.Count; i++)
            {
                var shape = sortedShapes[i];

                for (var k = 0; k < shapeRange.Count; k++)
                {
                    if (shapeRange[k + 1].Name != shape.Name) continue;
                    {
                        // The new Top puts the shape's bottom as far above the slide bottom as the
                        // counterpart's top is below the slide top. Slide height 540, counterpart
                        // Top 40 and own height 60 give Top 440.
                        shapeRange[k + 1].Top = ThisAddIn.application.ActivePresentation.PageSetup.SlideHeight -
                                                sortedShapes[sortedShapes.Count - i - 1].Top - shape.Height;
                        break;
                    }
                }
            }

            // For three or more shapes, vertical distribution then evens the gaps while keeping
            // the outermost shapes.
            if (sortedShapes.Count > 2)
                ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeVertically, MsoTriState.msoFalse);
        }

        /// <summary>
        /// Vertical symmetry of selected shapes
        /// </summary>
        public static void VerticalSymmetry()
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            // This works like HorizontalSymmetry on the Left axis, with shapes sorted left to
            // right and mirrored across the vertical centre line.
            var sortedShapes = GetSortedShapes(TouchDirectionType.Left);

            var sliceWidth = ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth / 2;

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            int startingPoint;
            // for odd number of shapes, put the central in the middle of the slide and range to look for the rest of shapes
            if (shapeRange.Count % 2 == 1)
            {
                startingPoint = shapeRange.Count / 2 + 1;
                for (var b = 1; b <= shapeRange.Count; b++)
                {
                    if (shapeRange[b].Name != sortedShapes[startingPoint - 1].Name) continue;
                    {
                        // The middle shape of an odd count is centred horizontally: slide width
                        // 960 and shape width 100 give Left 430.
                        shapeRange[b].Left = sliceWidth - shapeRange[b].Width / 2;
                        break;
                    }
                }
            }
            else
            {
                startingPoint = shapeRange.Count / 2;
            }

            for (var i = startingPoint; i < sortedShapes.Count; i++)
            {
                var shape = sortedShapes[i];

                for (var k = 0; k < shapeRange.Count; k++)
                {
                    if (shapeRange[k + 1].Name != shape.Name) continue;
                    {
                        // The shape is mirrored across the vertical centre line: slide width 960,
                        // counterpart Left 50 and own width 100 give Left 810.
                        shapeRange[k + 1].Left = ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth -
                                                sortedShapes[sortedShapes.Count - i - 1].Left - shape.Width;
                        break;
                    }
                }
            }
            // For three or more shapes, horizontal distribution then evens the gaps while keeping
            // the outermost shapes.
            if (sortedShapes.Count > 2)
                ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeHorizontally, MsoTriState.msoFalse);
        }

        /// <summary>
        /// Swap positions of selected shapes
        /// </summary>
        public static void SwapPositions()
        {
            if (!SlideManager.HasShapeSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            // Only exactly two shapes are swapped; any other count gets a notice that states the
            // count.
            if (shapeRange.Count == 2)
            {
                var firstShape = shapeRange[1];
                var secondShape = shapeRange[2];

                // The first shape's position is saved before it is overwritten; without this, the
                // second shape would get its own coordinates back. Only Top and Left move, and
                // sizes stay as they were.
                var tempTop = firstShape.Top;
                var tempLeft = firstShape.Left;

                firstShape.Top = secondShape.Top;
                firstShape.Left = secondShape.Left;

                secondShape.Top = tempTop;
                secondShape.Left = tempLeft;
            }
            else
            {
                var selectionCount = shapeRange.Count.ToString();
                // The singular form is chosen only for counts of 1 or less, so 3 reads "3 shapes"
                // and 1 reads "1 shape".
                selectionCount += shapeRange.Count > 1 ? " shapes" : " shape";

                NotificationManager.AddNotification(new Notification($"You have selected {selectionCount}. Please select two.", "Select two shapes", NotificationType.Information));
            }
        }

        /// <summary>
        /// Fit the size of the shape to text frame
        /// </summary>
        public static void FitShapeToText()
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            var shapesFirst = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            if (!shapesFirst[1].HasText())
            {
                NotificationManager.AddNotification(new Notification("The selected shape has no text frame.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // The first shape's current setting decides the outcome for every selected shape. If
            // it has any auto-size other than none, all are set to none; if it has none, all are
            // set to shape-to-fit, so repeated calls toggle.
            var autoFit = shapesFirst[1].TextFrame2.AutoSize;

            for (int i = 1; i <= shapesFirst.Count; i++)
            {
                // for whatever reason, on PowerPoint 2007, the results are inverted
                shapesFirst[i].TextFrame2.AutoSize = autoFit != MsoAutoSize.msoAutoSizeNone ? MsoAutoSize.msoAutoSizeNone : MsoAutoSize.msoAutoSizeShapeToFitText;
            }
        }

        /// <summary>
        /// Fit the size of the text frame to shap
        /// </summary>
        public static void FitTextToShape()
        {
            if (!SlideManager.HasShapeOrTextSelection()) { return; }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            if (!shapeRange[1].HasText())
            {
                NotificationManager.AddNotification(new Notification("The selected shape has no text frame.", "Incorrect selection", NotificationType.Information));
                return;
            }

            // Word wrap toggles the same way from the first shape: msoTrue sets every shape to
            // false, and any other value, including false, sets every shape to true.
            var wordWrap = shapeRange[1].TextFrame.WordWrap;

            for (var i = 1; i <= shapeRange.Count; i++)
                shapeRange[i].TextFrame.WordWrap = wordWrap == MsoTriState.msoTrue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
        }

        /// <summary>
        /// Returns the selected shapes in position order. Before sorting, any shape whose Name is
        /// already used by an earlier one gets " - 1", " - 2" and so on appended until it is
        /// unique: a second "Box" becomes "Box - 1" and a third becomes "Box - 2". The new names
        /// are written to the real shapes, and other commands rely on them to find sorted shapes
        /// back in the selection.
        /// </summary>
        public static List<Shape> GetSortedShapes(TouchDirectionType touchType)
        {
            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            // retreive all shapes for renaming
            var shapesRenamed = new List<Shape>();
            for (var i = 1; i <= shapeRange.Count; i++)
            {
                var shape = shapeRange[i];
                var index = 0;
                var shapeName = shape.Name;
                // The test reads shape.Name again after each rename, while shapeName keeps the
                // starting name so suffixes do not pile up.
                while (shapesRenamed.Any(s => s.Name == shape.Name))
                {
                    index++;
                    shape.Name = $"{shapeName} - {index}";
                }

                shapesRenamed.Add(shape);
            }

            // retreive all shapes ordered by visual top and left position
            return SortShapes(touchType, shapesRenamed);
        }

        /// <summary>
        /// Left and Bottom give ascending order. Right and Top reverse those same orderings, so
        /// ties on the main axis are reversed on the secondary axis too. Any other value returns
        /// the list unchanged, in selection order.
        /// </summary>
        private static List<Shape> SortShapes(TouchDirectionType touchType, List<Shape> shapes)
        {
            switch (touchType)
            {
                case TouchDirectionType.Left:
                    return shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).ToList();
                case TouchDirectionType.Right:
                    return shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).Reverse().ToList();
                case TouchDirectionType.Bottom:
                    return shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).ToList();
                case TouchDirectionType.Top:
                    return shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).Reverse().ToList();
                default:
                    return shapes;
            }
        }

        /// <summary>
        /// Get font theme
        /// </summary>
        /// <returns></returns>
        public static string GetFontTheme()
        {
            // A zero-size rectangle is added at the origin of the active slide only to read the
            // font a new shape gets. It is hidden and then removed through PuDelete once the font
            // name has been read.
            var textBox = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0);

            textBox.Visible = MsoTriState.msoFalse;
            string result = textBox.TextFrame.TextRange.Font.Name;
            textBox.PuDelete();

            return result;
        }

        /// <summary>
        /// Get a shape from a collection of shapes if it has a specific tag
        /// </summary>
        /// <param name="shapes">Collection of shapes</param>
        /// <param name="shapeTagKey">Tag's key</param>
        /// <param name="shapeTagValue">Tag's value</param>
        /// <returns>The found shape else null</returns>
        public static Shape GetShape(Shapes shapes, string shapeTagKey, string shapeTagValue)
        {
            // retreive corresponding shape
            foreach (Shape shape in shapes)
            {
                // A linear scan in collection order: the first shape whose tag value equals
                // shapeTagValue is returned. If none matches, the result is null, so callers must
                // check for it.
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }
            return null;
        }

        /// <summary>
        /// Get a group shape from a collection of group shapes if it has a specific tag
        /// </summary>
        /// <param name="shapes">Collection of group shapes</param>
        /// <param name="shapeTagKey">Tag's key</param>
        /// <param name="shapeTagValue">Tag's value</param>
        /// <returns>The found shape else null</returns>
        public static Shape GetShape(GroupShapes shapes, string shapeTagKey, string shapeTagValue)
        {
            // retreive corresponding shape
            foreach (Shape shape in shapes)
            {
                // The same search, run over the shapes inside a group.
                if (shape.Tags[shapeTagKey] == shapeTagValue)
                {
                    return shape;
                }
            }
            return null;
        }
    }
}
