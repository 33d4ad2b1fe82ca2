/*
 * Applies a stored design to a PowerPoint shape one property at a time, writing each property only
 * when the design value differs from the shape's current value. Several design values mean "leave
 * unchanged": -1 for position, rotation, size and adjustments; float.MinValue or int.MinValue for
 * the callout gap and some bullet and spacing values; an empty string for font names; and 0 for
 * alignment. The order of steps matters. Visibility is applied first, and a hidden shape gets
 * nothing else. The aspect lock is released before resizing and only set again from the design
 * near the end. The autoshape type is set before its adjustments, and sending to back runs last.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Agenda.Designer;
using ZaltaVan.Model.Extensions;
using System;
using ZaltaVan.Model.Scientific;

namespace SydaRel.Model.Agenda
{
    /// <summary>
    /// Holds the shape update as a static helper, so callers can apply a design without creating a
    /// section creator.
    /// </summary>
    internal abstract class SectionCreatorBase
    {
        /// <summary>
        /// Takes the live shape and a design snapshot and changes the shape in place, returning
        /// nothing. Each property is compared first, so properties that already match are not
        /// rewritten.
        /// </summary>
        internal static void UpdateShape(Shape shape, AgendaShapeDesign agendaShapeDesign)
        {
            // When the design carries this flag, the shape is left exactly as it is, including its
            // visibility.
            if (agendaShapeDesign.NeedsApplyToAll)
            {
                return;
            }

            if (shape.Visible != agendaShapeDesign.Visible)
            {
                shape.Visible = agendaShapeDesign.Visible;
            }

            // Checked after visibility is applied, so a design that hides the shape stops here and
            // none of the remaining design values are written to it.
            if (!shape.IsVisible())
            {
                return;
            }

            if (agendaShapeDesign.CanManagePosition)
            {
                // -1 means keep the current value: a design Left of -1 leaves the shape where it
                // is, while 120 moves it to 120. Top and Rotation below work the same way, so -1
                // itself can never be applied.
                if (!agendaShapeDesign.Left.EqualsTo(-1) && !shape.Left.EqualsTo(agendaShapeDesign.Left))
                {
                    shape.Left = agendaShapeDesign.Left;
                }

                if (!agendaShapeDesign.Top.EqualsTo(-1) && !shape.Top.EqualsTo(agendaShapeDesign.Top))
                {
                    shape.Top = agendaShapeDesign.Top;
                }

                if (!agendaShapeDesign.Rotation.EqualsTo(-1) && !shape.Rotation.EqualsTo(agendaShapeDesign.Rotation))
                {
                    shape.Rotation = agendaShapeDesign.Rotation;
                }
            }

            // Size is skipped when the design's text autosize is shape-to-fit-text, since in that
            // mode the shape's size follows its text rather than a fixed width and height.
            if (agendaShapeDesign.CanManageSize && agendaShapeDesign.TextFrame2AutoSize != MsoAutoSize.msoAutoSizeShapeToFitText)
            {
                // With a locked aspect ratio, setting Width would rescale Height too; unlocking
                // lets both be written independently, and the lock is set again from the design
                // further down.
                if (shape.LockAspectRatio == MsoTriState.msoTrue)
                {
                    shape.LockAspectRatio = MsoTriState.msoFalse;
                }

                if (!agendaShapeDesign.Width.EqualsTo(-1) && !shape.Width.EqualsTo(agendaShapeDesign.Width))
                {
                    shape.Width = agendaShapeDesign.Width;
                }

                if (!agendaShapeDesign.Height.EqualsTo(-1) && !shape.Height.EqualsTo(agendaShapeDesign.Height))
                {
                    shape.Height = agendaShapeDesign.Height;
                }
            }

            // The type is changed before the adjustments because the number of adjustment handles
            // depends on the shape type.
            if (shape.AutoShapeType != agendaShapeDesign.AutoShapeType)
            {
                try
                {
                    // msoShapeNotPrimitive is never written. Any exception from changing the type
                    // is swallowed, so the shape keeps its old type and the rest of the update
                    // continues.
                    if (agendaShapeDesign.AutoShapeType != MsoAutoShapeType.msoShapeNotPrimitive)
                    {
                        shape.AutoShapeType = agendaShapeDesign.AutoShapeType;
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            if (agendaShapeDesign.CanUpdateAdjustments)
            {
                // Adjustments is 1-based, and each index is written only if the shape has that
                // many handles. For a shape with two handles, Adjustment1 and Adjustment2 are
                // applied and Adjustment3 and Adjustment4 are ignored.
                if (shape.Adjustments.Count > 0 && !agendaShapeDesign.Adjustment1.EqualsTo(-1) && !shape.Adjustments[1].EqualsTo(agendaShapeDesign.Adjustment1))
                {
                    shape.Adjustments[1] = agendaShapeDesign.Adjustment1;
                }

                if (shape.Adjustments.Count > 1 && !agendaShapeDesign.Adjustment2.EqualsTo(-1) && !shape.Adjustments[2].EqualsTo(agendaShapeDesign.Adjustment2))
                {
                    shape.Adjustments[2] = agendaShapeDesign.Adjustment2;
                }

                if (shape.Adjustments.Count > 2 && !agendaShapeDesign.Adjustment3.EqualsTo(-1) && !shape.Adjustments[3].EqualsTo(agendaShapeDesign.Adjustment3))
                {
                    shape.Adjustments[3] = agendaShapeDesign.Adjustment3;
                }

                if (shape.Adjustments.Count > 3 && !agendaShapeDesign.Adjustment4.EqualsTo(-1) && !shape.Adjustments[4].EqualsTo(agendaShapeDesign.Adjustment4))
                {
                    shape.Adjustments[4] = agendaShapeDesign.Adjustment4;
                }
            }

            // Callout settings apply only to callout shapes. Type and angle are copied whenever
            // they differ, while the gap is skipped when the design holds float.MinValue.
            if (shape.Type == MsoShapeType.msoCallout)
            {
                if (shape.Callout.Type != agendaShapeDesign.CalloutType)
                {
                    shape.Callout.Type = agendaShapeDesign.CalloutType;
                }

                if (!shape.Callout.Gap.EqualsTo(agendaShapeDesign.CalloutGap) && !agendaShapeDesign.CalloutGap.EqualsTo(float.MinValue))
                {
                    shape.Callout.Gap = agendaShapeDesign.CalloutGap;
                }

                if (shape.Callout.Angle != agendaShapeDesign.CalloutAngle)
                {
                    shape.Callout.Angle = agendaShapeDesign.CalloutAngle;
                }
            }

            // Autosize and font name go through TextFrame2 and everything else through TextFrame;
            // all of it is skipped for shapes without a text frame.
            if (shape.HasTextFrame())
            {
                if (shape.TextFrame2.AutoSize != agendaShapeDesign.TextFrame2AutoSize)
                {
                    shape.TextFrame2.AutoSize = agendaShapeDesign.TextFrame2AutoSize;
                }

                // A null or empty design font name keeps the shape's current font.
                if (shape.TextFrame2.TextRange.Font.Name != agendaShapeDesign.TextFrame2TextRangeFontName && !string.IsNullOrEmpty(agendaShapeDesign.TextFrame2TextRangeFontName))
                {
                    shape.TextFrame2.TextRange.Font.Name = agendaShapeDesign.TextFrame2TextRangeFontName;
                }

                if (!shape.TextFrame.MarginTop.EqualsTo(agendaShapeDesign.TextFrameMarginTop))
                {
                    shape.TextFrame.MarginTop = agendaShapeDesign.TextFrameMarginTop;
                }

                if (!shape.TextFrame.MarginLeft.EqualsTo(agendaShapeDesign.TextFrameMarginLeft))
                {
                    shape.TextFrame.MarginLeft = agendaShapeDesign.TextFrameMarginLeft;
                }

                if (!shape.TextFrame.MarginRight.EqualsTo(agendaShapeDesign.TextFrameMarginRight))
                {
                    shape.TextFrame.MarginRight = agendaShapeDesign.TextFrameMarginRight;
                }

                if (!shape.TextFrame.MarginBottom.EqualsTo(agendaShapeDesign.TextFrameMarginBottom))
                {
                    shape.TextFrame.MarginBottom = agendaShapeDesign.TextFrameMarginBottom;
                }

                if (shape.TextFrame.WordWrap != agendaShapeDesign.TextFrameWordWrap)
                {
                    shape.TextFrame.WordWrap = agendaShapeDesign.TextFrameWordWrap;
                }

                if (shape.TextFrame.TextRange.Font.Bold != agendaShapeDesign.TextFrameTextRangeFontBold)
                {
                    shape.TextFrame.TextRange.Font.Bold = agendaShapeDesign.TextFrameTextRangeFontBold;
                }

                if (shape.TextFrame.TextRange.Font.Italic != agendaShapeDesign.TextFrameTextRangeFontItalic)
                {
                    shape.TextFrame.TextRange.Font.Italic = agendaShapeDesign.TextFrameTextRangeFontItalic;
                }

                if (shape.TextFrame.TextRange.Font.Underline != agendaShapeDesign.TextFrameTextRangeFontUnderline)
                {
                    shape.TextFrame.TextRange.Font.Underline = agendaShapeDesign.TextFrameTextRangeFontUnderline;
                }

                if (!shape.TextFrame.TextRange.Font.Size.EqualsTo(agendaShapeDesign.TextFrameTextRangeFontSize))
                {
                    shape.TextFrame.TextRange.Font.Size = agendaShapeDesign.TextFrameTextRangeFontSize;
                }

                if (shape.TextFrame.VerticalAnchor != agendaShapeDesign.TextFrameVerticalAnchor)
                {
                    shape.TextFrame.VerticalAnchor = agendaShapeDesign.TextFrameVerticalAnchor;
                }

                if (shape.TextFrame.HorizontalAnchor != agendaShapeDesign.TextFrameHorizontalAnchor)
                {
                    shape.TextFrame.HorizontalAnchor = agendaShapeDesign.TextFrameHorizontalAnchor;
                }

                // The bullet type is always synced. The size, character and font that follow are
                // each skipped when the design holds float.MinValue, int.MinValue or an empty name
                // respectively.
                if (shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletType)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletType;
                }
                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize.EqualsTo(float.MinValue) && !shape.TextFrame.TextRange.ParagraphFormat.Bullet.RelativeSize.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize))
                {
                    shape.TextFrame.TextRange.ParagraphFormat.Bullet.RelativeSize = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize;
                }
                if (agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter != int.MinValue && shape.TextFrame.TextRange.ParagraphFormat.Bullet.Character != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.Bullet.Character = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter;
                }

                if (!string.IsNullOrEmpty(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName) && shape.TextFrame.TextRange.ParagraphFormat.Bullet.Font.Name != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.Bullet.Font.Name = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName;
                }

                // Each line rule is set before its matching spacing because the rule decides
                // whether the spacing value is read as lines or as points. Spacing values of
                // float.MinValue are skipped.
                if (shape.TextFrame.TextRange.ParagraphFormat.LineRuleWithin != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleWithin)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.LineRuleWithin = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleWithin;
                }

                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin.EqualsTo(float.MinValue) && !shape.TextFrame.TextRange.ParagraphFormat.SpaceWithin.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin))
                {
                    shape.TextFrame.TextRange.ParagraphFormat.SpaceWithin = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin;
                }

                if (shape.TextFrame.TextRange.ParagraphFormat.LineRuleAfter != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleAfter)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.LineRuleAfter = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleAfter;
                }

                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter.EqualsTo(float.MinValue) && !shape.TextFrame.TextRange.ParagraphFormat.SpaceAfter.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter))
                {
                    shape.TextFrame.TextRange.ParagraphFormat.SpaceAfter = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter;
                }

                if (shape.TextFrame.TextRange.ParagraphFormat.LineRuleBefore != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleBefore)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.LineRuleBefore = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleBefore;
                }

                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore.EqualsTo(float.MinValue) && !shape.TextFrame.TextRange.ParagraphFormat.SpaceBefore.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore))
                {
                    shape.TextFrame.TextRange.ParagraphFormat.SpaceBefore = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore;
                }

                // Text color is passed to SetColor on every call, with no prior comparison, unlike
                // the properties above.
                shape.TextFrame.TextRange.Font.Color.SetColor(agendaShapeDesign.TextFrameTextRangeFontColorHexa);

                // An alignment of 0 means not set; otherwise the alignment is applied to the first
                // paragraph only.
                if (agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment != 0)
                {
                    shape.TextFrame.TextRange.Paragraphs(1).ParagraphFormat.Alignment = agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment;
                }
            }

            // Z-order is moved one step at a time toward the target. For example, a shape at
            // position 5 with target 2 is sent backward three times, going 5, 4, 3, 2. Each loop
            // stops early if a step leaves the position unchanged, as for a shape already at the
            // back, so the loops cannot run forever.
            if (agendaShapeDesign.CanChangeZOrderPosition && agendaShapeDesign.ZOrderPosition != int.MinValue && shape.ZOrderPosition != agendaShapeDesign.ZOrderPosition)
            {
                int position = agendaShapeDesign.ZOrderPosition;

                var oldPosition = shape.ZOrderPosition;

                while (shape.ZOrderPosition > position)
                {
                    shape.ZOrder(MsoZOrderCmd.msoSendBackward);
                    if (shape.ZOrderPosition == oldPosition)
                    {
                        break;
                    }

                    oldPosition = shape.ZOrderPosition;
                }

                // Reset so the second loop compares against the position the first loop left,
                // including when that loop stopped early.
                oldPosition = shape.ZOrderPosition;
                while (shape.ZOrderPosition < position)
                {
                    shape.ZOrder(MsoZOrderCmd.msoBringForward);
                    if (shape.ZOrderPosition == oldPosition)
                    {
                        break;
                    }

                    oldPosition = shape.ZOrderPosition;
                }
            }

            // Fill visibility is applied first; color and transparency are then written only when
            // HasFill reports a fill.
            if (shape.Fill.Visible != agendaShapeDesign.FillVisible)
            {
                shape.Fill.Visible = agendaShapeDesign.FillVisible;
            }

            if (shape.HasFill())
            {
                // Fill color goes to SetColor unconditionally, while transparency is compared
                // first.
                shape.Fill.ForeColor.SetColor(agendaShapeDesign.FillForeColorHexa);
                if (!shape.Fill.Transparency.EqualsTo(agendaShapeDesign.FillTransparency))
                {
                    shape.Fill.Transparency = agendaShapeDesign.FillTransparency;
                }
            }

            // Line visibility likewise comes first, and weight, color, dash style and arrowheads
            // are written only when HasLine reports a line.
            if (shape.Line.Visible != agendaShapeDesign.LineVisible)
            {
                shape.Line.Visible = agendaShapeDesign.LineVisible;
            }

            if (shape.HasLine())
            {
                if (!shape.Line.Weight.EqualsTo(agendaShapeDesign.LineWeight))
                {
                    shape.Line.Weight = agendaShapeDesign.LineWeight;
                }

                shape.Line.ForeColor.SetColor(agendaShapeDesign.LineForeColorHexa);

                if (shape.Line.DashStyle != agendaShapeDesign.LineDashStyle)
                {
                    shape.Line.DashStyle = agendaShapeDesign.LineDashStyle;
                }

                if (shape.Line.EndArrowheadStyle != agendaShapeDesign.LineEndArrowheadStyle)
                {
                    shape.Line.EndArrowheadStyle = agendaShapeDesign.LineEndArrowheadStyle;
                }

                if (shape.Line.BeginArrowheadStyle != agendaShapeDesign.LineBeginArrowheadStyle)
                {
                    shape.Line.BeginArrowheadStyle = agendaShapeDesign.LineBeginArrowheadStyle;
                }
            }

            // Sets the final aspect lock from the design, which may lock again a shape that was
            // unlocked for resizing above.
            if (shape.LockAspectRatio != agendaShapeDesign.LockAspectRatio)
            {
                shape.LockAspectRatio = agendaShapeDesign.LockAspectRatio;
            }

            // Runs after the z-order loops, so when set it overrides any ZOrderPosition applied
            // above.
            if (agendaShapeDesign.ShouldSendToBack)
            {
                // We move it at the back, inodorder not to hide some other shapes
                shape.ZOrder(MsoZOrderCmd.msoSendToBack);
            }
        }
    }
}
