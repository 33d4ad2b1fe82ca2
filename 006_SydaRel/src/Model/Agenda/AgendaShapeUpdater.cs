using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System;
using System.ComponentModel;

namespace SydaRel.Model.Agenda
{
    /// <summary>
    /// Copies one stored agenda shape design onto a live slide shape, writing each property only
    /// when it differs from the design so that unchanged shapes get no COM writes.
    /// </summary>
    internal class AgendaShapeUpdater : IAgendaShapeUpdater
    {
        #region fields

        private readonly IPptApplicationProvider _pptApplicationProvider;

        private readonly INotificationManager _notificationManager;

        private readonly ISlideHelper _slideHelper;

        #endregion
        
        #region constructors

        public AgendaShapeUpdater(IPptApplicationProvider pptApplicationProvider, INotificationManager notificationManager, ISlideHelper slideHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
        }

        #endregion

        #region methods

        public void UpdateShape(PptShape shape, IViewSlide slide, 
            Designer.AgendaShapeDesign agendaShapeDesign)
        {
            // A design still waiting to be applied to all slides is skipped entirely; nothing on
            // the shape is touched.
            if (agendaShapeDesign.NeedsApplyToAll) return;

            /* visibility */
            if (shape.Visible != agendaShapeDesign.Visible) 
                shape.Visible = agendaShapeDesign.Visible;
            // A hidden shape keeps its other properties as they are; only visibility is synced.
            if (!shape.IsVisible) return;

            /* position */
            if (agendaShapeDesign.CanManagePosition)
            {
                // A design value of -1 means "not stored" and leaves the shape's value in place;
                // floats are compared within 0.001 to avoid rewrites caused by rounding.
                if (!agendaShapeDesign.Left.EqualsTo(-1, 0.001f) && !shape.Left.EqualsTo(agendaShapeDesign.Left, 0.001f)) shape.Left = agendaShapeDesign.Left;
                if (!agendaShapeDesign.Top.EqualsTo(-1, 0.001f) && !shape.Top.EqualsTo(agendaShapeDesign.Top, 0.001f)) shape.Top = agendaShapeDesign.Top;
                if (!agendaShapeDesign.Rotation.EqualsTo(-1, 0.001f) && !shape.Rotation.EqualsTo(agendaShapeDesign.Rotation, 0.001f))
                    shape.Rotation = agendaShapeDesign.Rotation;
            }

            /* size */
            if (agendaShapeDesign.CanManageSize)
            {
                // When the text frame resizes the shape to fit its text, writing width or height
                // would be overridden by the autosize, so size is left alone.
                if (agendaShapeDesign.TextFrame2AutoSize != MsoAutoSize.msoAutoSizeShapeToFitText)
                {
                    // The shape is unlocked first, so the height write keeps the width; the design's
                    // lock is applied after the size below.
                    if (shape.LockAspectRatio == MsoTriState.msoTrue)
                        shape.LockAspectRatio = MsoTriState.msoFalse;
                    if (!agendaShapeDesign.Width.EqualsTo(-1, 0.001f) && !shape.Width.EqualsTo(agendaShapeDesign.Width, 0.001f))
                        shape.Width = agendaShapeDesign.Width;
                    if (!agendaShapeDesign.Height.EqualsTo(-1, 0.001f) && !shape.Height.EqualsTo(agendaShapeDesign.Height, 0.001f))
                        shape.Height = agendaShapeDesign.Height;
                }
            }

            /* main shape settings (auto shape type) */
            if (shape.AutoShapeType != agendaShapeDesign.AutoShapeType)
            {
                try
                {
                    /* WORKAROUND PPT BUG: for some reason there's a strange behavior when
                     * changing the shape type when it's set msoShapeNotPrimitive
                     * (The application throws an exception) */
                    if (agendaShapeDesign.AutoShapeType != MsoAutoShapeType.msoShapeNotPrimitive) 
                        shape.AutoShapeType = agendaShapeDesign.AutoShapeType;
                } catch (Exception)
                {

                }
            }

            if (agendaShapeDesign.CanUpdateAdjustments)
            {
                #region adjustments

                // Adjustments are 1-based and each index is only written when the shape has at
                // least that many, e.g. a shape with two adjustments gets Adjustment1 and
                // Adjustment2 only.
                if (shape.Adjustments.Count > 0 &&
                    !agendaShapeDesign.Adjustment1.EqualsTo(-1, 0.001f) &&
                    !shape.Adjustments[1].EqualsTo(agendaShapeDesign.Adjustment1, 0.001f))
                    shape.Adjustments[1] = agendaShapeDesign.Adjustment1;

                if (shape.Adjustments.Count > 1 &&
                    !agendaShapeDesign.Adjustment2.EqualsTo(-1, 0.001f) &&
                    !shape.Adjustments[2].EqualsTo(agendaShapeDesign.Adjustment2, 0.001f))
                    shape.Adjustments[2] = agendaShapeDesign.Adjustment2;

                if (shape.Adjustments.Count > 2 &&
                    !agendaShapeDesign.Adjustment3.EqualsTo(-1, 0.001f) &&
                    !shape.Adjustments[3].EqualsTo(agendaShapeDesign.Adjustment3, 0.001f))
                    shape.Adjustments[3] = agendaShapeDesign.Adjustment3;

                if (shape.Adjustments.Count > 3 &&
                    !agendaShapeDesign.Adjustment4.EqualsTo(-1, 0.001f) &&
                    !shape.Adjustments[4].EqualsTo(agendaShapeDesign.Adjustment4, 0.001f))
                    shape.Adjustments[4] = agendaShapeDesign.Adjustment4;

                #endregion
            }

            /* callout options */
            if (shape.Type == MsoShapeType.msoCallout)
            {
                // Callout properties exist only on callout shapes, so this block is limited to
                // msoCallout.
                if (shape.CalloutType != agendaShapeDesign.CalloutType)
                    shape.CalloutType = agendaShapeDesign.CalloutType;

                if (!shape.CalloutGap.EqualsTo(agendaShapeDesign.CalloutGap, 0.001f)
                    && !agendaShapeDesign.CalloutGap.EqualsTo(float.MinValue, 0.001f)) // for some reason when setting the 'CalloutGap' initial value (OLD value in our case)
                    // as the supposedly new value, it throws an error : 'System.InvalidCastException: Unable to cast COM object of type 'System.__ComObject' to interface type 'Microsoft.Office.Interop.PowerPoint.AdjustTypeComBridge''). 
                    // So we just check that it's not float.MinValue before saying that the two floats are not equals
                    shape.CalloutGap = agendaShapeDesign.CalloutGap;

                if (shape.CalloutAngle != agendaShapeDesign.CalloutAngle)
                    shape.CalloutAngle = agendaShapeDesign.CalloutAngle;
            }

            if (shape.HasTextFrame())
            {
                /* autosize option */
                if (shape.AutoSize != agendaShapeDesign.TextFrame2AutoSize)
                    shape.AutoSize = agendaShapeDesign.TextFrame2AutoSize;

                /* font */
                if (shape.FontName != agendaShapeDesign.TextFrame2TextRangeFontName && !string.IsNullOrEmpty(agendaShapeDesign.TextFrame2TextRangeFontName))
                    shape.FontName = agendaShapeDesign.TextFrame2TextRangeFontName;

                /* text margins */
                if (!shape.MarginTop.EqualsTo(agendaShapeDesign.TextFrameMarginTop, 0.001f))
                    shape.MarginTop = agendaShapeDesign.TextFrameMarginTop;
                if (!shape.MarginLeft.EqualsTo(agendaShapeDesign.TextFrameMarginLeft, 0.001f))
                    shape.MarginLeft = agendaShapeDesign.TextFrameMarginLeft;
                if (!shape.MarginRight.EqualsTo(agendaShapeDesign.TextFrameMarginRight, 0.001f))
                    shape.MarginRight = agendaShapeDesign.TextFrameMarginRight;
                if (!shape.MarginBottom.EqualsTo(agendaShapeDesign.TextFrameMarginBottom, 0.001f))
                    shape.MarginBottom = agendaShapeDesign.TextFrameMarginBottom;

                if (shape.WordWrap != agendaShapeDesign.TextFrameWordWrap)
                    shape.WordWrap = agendaShapeDesign.TextFrameWordWrap;
                if (shape.FontBold != agendaShapeDesign.TextFrameTextRangeFontBold)
                    shape.FontBold = agendaShapeDesign.TextFrameTextRangeFontBold;
                if (shape.FontItalic != agendaShapeDesign.TextFrameTextRangeFontItalic)
                    shape.FontItalic = agendaShapeDesign.TextFrameTextRangeFontItalic;
                if (shape.FontUnderline != agendaShapeDesign.TextFrameTextRangeFontUnderline)
                    shape.FontUnderline = agendaShapeDesign.TextFrameTextRangeFontUnderline;
                if (!shape.FontSize.EqualsTo(agendaShapeDesign.TextFrameTextRangeFontSize, 0.001f))
                    shape.FontSize = agendaShapeDesign.TextFrameTextRangeFontSize;
                if (shape.VerticalAnchor != agendaShapeDesign.TextFrameVerticalAnchor)
                    shape.VerticalAnchor = agendaShapeDesign.TextFrameVerticalAnchor;
                if (shape.HorizontalAnchor != agendaShapeDesign.TextFrameHorizontalAnchor)
                    shape.HorizontalAnchor = agendaShapeDesign.TextFrameHorizontalAnchor;

                /* bullets */
                if (shape.Bullet.Type != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletType) 
                    shape.Bullet.Type = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletType;
                // Single.MinValue marks a design taken from a shape without bullets; bullet size,
                // character and font are then left untouched.
                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize.EqualsTo(Single.MinValue, 0.001f) && 
                    !shape.Bullet.RelativeSize.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize, 0.001f)) 
                    // NOTE: The value 'float.MinValue' -> 'Single.MinValue' is assigned by default to avoid to apply this parameter in the case where the shapes within the one of the agenda design part don't have bullets
                    shape.Bullet.RelativeSize = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletRelativeSize;
                if (agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter != int.MinValue &&
                    shape.Bullet.Character != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter) // NOTE: The value '0' -> 'int.MinValue' is assigned by default to avoid to apply this parameter in the case where the shapes within the one of the agenda design part don't have bullets
                    shape.Bullet.Character = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletCharacter;
                if (!string.IsNullOrEmpty(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName) && 
                    shape.Bullet.FontName != agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName)
                    shape.Bullet.FontName = agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontName;

                // we don't apply the font color because we can't distinguish between the two cases below:
                // * the color is null because the shape didn't have a bullet so it's normal, we should not apply anything (example: subtitle don't have bullets)
                // * the color is null because a bullet does not have a color.
                if (!string.IsNullOrEmpty(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontColorHexa))
                    shape.Bullet.FontColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletFontColorHexa);

                /* TextRange2.ParagraphFormat.LineRuleWithin 
                 * (MsoTriState: which specifies whether lines of * paragraphs on the specified text range are separated by a consistent spacing or by lines with 
                 * different spacing to accommodate large characters and graphics.) */
                if (shape.ParagraphFormatLineRuleWithin != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleWithin)
                    shape.ParagraphFormatLineRuleWithin = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleWithin;
                
                // ** SpaceWithin : Returns or sets the space between base lines of
                // paragraphs in the specified text range. In PowerPoint, the
                // units can be lines, points, or centimeters depending on the value
                // of TextFrame2.TextRange.ParagraphFormat.LineRuleWithin **/
                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin.EqualsTo(Single.MinValue, 0.001f) && 
                    !shape.ParagraphFormatSpaceWithin.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin, 0.001f))
                    shape.ParagraphFormatSpaceWithin = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceWithin;

                /* TextRange2.ParagraphFormat.LineRuleAfter */
                if (shape.ParagraphFormatLineRuleAfter != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleAfter)
                    shape.ParagraphFormatLineRuleAfter = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleAfter;
                // ** SpaceAfter :  Returns or sets the number of lines or points of space after
                // the last paragraph in the specified text range. In PowerPoint, the
                // units can be lines, points, or centimeters depending on the value
                // of TextFrame2.TextRange.ParagraphFormat.LineRuleAfter. **/
                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter.EqualsTo(Single.MinValue, 0.001f) &&
                    !shape.ParagraphFormatSpaceAfter.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter, 0.001f))
                    shape.ParagraphFormatSpaceAfter = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceAfter;

                /* TextRange2.ParagraphFormat.LineRuleBefore */
                if (shape.ParagraphFormatLineRuleBefore != agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleBefore)
                    shape.ParagraphFormatLineRuleBefore = agendaShapeDesign.TextFrameTextRangeParagraphFormatLineRuleBefore;
                // ** SpaceBefore : Returns or sets the number of lines or points of space before
                // the first paragraph in the specified text range. In PowerPoint, the
                // units can be lines, points, or centimeters depending on the value
                // of TextFrame2.TextRange.ParagraphFormat.LineRuleBefore. **/
                if (!agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore.EqualsTo(Single.MinValue, 0.001f) &&
                    !shape.ParagraphFormatSpaceBefore.EqualsTo(agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore, 0.001f))
                    shape.ParagraphFormatSpaceBefore = agendaShapeDesign.TextFrameTextRangeParagraphFormatSpaceBefore;

                // The highlight removal needs the slide or layout currently open in the window; it
                // stays null when neither a slide nor a layout is selected.
                IViewSlide viewSlide = null;
                if (_slideHelper.HasSlideSelection(false))
                    viewSlide = _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide2;
                else if (_slideHelper.HasLayoutSelection())
                    viewSlide = _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveMaster;

                /* font highlight */
                if (shape.FontHighlightType != MsoTextHighlightType.msoTextHighlightMixed && 
                    string.IsNullOrEmpty(agendaShapeDesign.TextFrameTextRangeFontHighlightColorHexa))
                    shape.TextRange2.RemoveHighlight(slide, _pptApplicationProvider.PptApplication.CommandBars, _notificationManager, viewSlide);
                else if (!string.IsNullOrEmpty(agendaShapeDesign.TextFrameTextRangeFontHighlightColorHexa))
                    shape.FontHighlightColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.TextFrameTextRangeFontHighlightColorHexa);
                
                /* font color */
                shape.FontColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.TextFrameTextRangeFontColorHexa);

                // Font colour above is always written, while transparency is only written when it
                // differs.
                if (!shape.FontTransparency.EqualsTo(agendaShapeDesign.TextFrameTextRangeFontTransparency, 0.001f))
                    shape.FontTransparency = agendaShapeDesign.TextFrameTextRangeFontTransparency;

                // Zero means no alignment was stored, so the first paragraph keeps its own
                // alignment.
                if (agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment != 0)
                {
                    shape.Paragraphs(1).ParagraphFormat.Alignment = agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment;
                }

                /* all caps and small caps */
                if (shape.IsAllCaps != agendaShapeDesign.IsAllCaps)
                    shape.IsAllCaps = agendaShapeDesign.IsAllCaps;
                
                if (shape.IsSmallCaps != agendaShapeDesign.IsSmallCaps)
                    shape.IsSmallCaps = agendaShapeDesign.IsSmallCaps;

                // Built-in all caps or small caps take priority; only without them is the text
                // itself rewritten to upper or lower case, which changes the characters
                // permanently.
                if (!agendaShapeDesign.IsAllCaps && !agendaShapeDesign.IsSmallCaps)
                {
                    if (agendaShapeDesign.IsFullCaps)
                        shape.TextFrameText = shape.TextFrameText.ToUpper();
                    else if (agendaShapeDesign.IsNoCaps)
                        shape.TextFrameText = shape.TextFrameText.ToLower();
                }

                // When an outline is wanted, all its properties are written unconditionally.
                if (agendaShapeDesign.IsFontLineVisible)
                {
                    shape.IsFontLineVisible = true;
                    shape.FontLineColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.FontLineColorHexa);
                    shape.FontLineWeight = agendaShapeDesign.FontLineWeight;
                    shape.FontLineStyle = agendaShapeDesign.FontLineStyle;
                    shape.FontLineDashStyle = agendaShapeDesign.FontLineDashStyle;
                }
                else
                {
                    if (shape.IsFontLineVisible)
                    {
                        // Weight is zeroed and transparency set to 1 before hiding, so the outline
                        // also disappears where hiding alone does not take effect.
                        shape.FontLineWeight = 0;
                        shape.FontLineTransparency = 1; // 'FontLineTransparency', set the outline transparency for the text font
                        shape.IsFontLineVisible = false;
                    }
                }
            }

            /* z-order */
            if (agendaShapeDesign.CanChangeZOrderPosition && agendaShapeDesign.ZOrderPosition != int.MinValue &&
                shape.ZOrderPosition != agendaShapeDesign.ZOrderPosition)
            {
                // The shape moves one step at a time toward the stored stacking position. Each
                // loop stops when a step leaves the position unchanged, meaning the shape is
                // already at the front or back, so it can never loop forever.
                var expectedZOrderPosition = agendaShapeDesign.ZOrderPosition;
                var currentZOrderPosition = shape.ZOrderPosition;

                // we bring forward or send backward the shape to toward the expected position
                while (shape.ZOrderPosition > expectedZOrderPosition)
                {
                    shape.ZOrder(MsoZOrderCmd.msoSendBackward);
                    if (shape.ZOrderPosition == currentZOrderPosition) break; // if the shape did not increase/decrease in Z order position that's mean that it 
                    // is already at the top-most/bottom-most so we break not waste time

                    currentZOrderPosition = shape.ZOrderPosition;
                }

                // The baseline is reset here because the first loop may not have run.
                currentZOrderPosition = shape.ZOrderPosition;

                while (shape.ZOrderPosition < expectedZOrderPosition)
                {
                    shape.ZOrder(MsoZOrderCmd.msoBringForward);
                    if (shape.ZOrderPosition == currentZOrderPosition) break; // if the shape did not increase/decrease in Z order position that's mean that it
                    // is already at the top-most/bottom-most so we break not waste time
                    currentZOrderPosition = shape.ZOrderPosition;
                }
            }

            /* fill options */
            if (shape.FillVisible != agendaShapeDesign.FillVisible) shape.FillVisible = agendaShapeDesign.FillVisible;

            if (shape.HasFill())
            {
                // Fill colour and transparency are written before the fill type, so gradient stops
                // and the solid fill build on the colours already set.
                shape.FillForeColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.FillForeColorHexa);

                if (!shape.FillTransparency.EqualsTo(agendaShapeDesign.FillTransparency, 0.001f))
                    shape.FillTransparency = agendaShapeDesign.FillTransparency;

                if (agendaShapeDesign.FillType == PuFillType.Gradient)
                    CreateGradientFromSerializedData(shape, agendaShapeDesign.PptFillGradient);
                else
                    shape.FillSolid();
            }

            /* line options */
            if (shape.LineVisible != agendaShapeDesign.LineVisible)
                shape.LineVisible = agendaShapeDesign.LineVisible;

            if (shape.HasLine())
            {
                if (!shape.LineWeight.EqualsTo(agendaShapeDesign.LineWeight, 0.001f))
                    shape.LineWeight = agendaShapeDesign.LineWeight;

                shape.LineForeColor = PuColor.CreateFromHtmlColor(agendaShapeDesign.LineForeColorHexa);
                if (shape.LineDashStyle != agendaShapeDesign.LineDashStyle)
                    shape.LineDashStyle = agendaShapeDesign.LineDashStyle;

                if (shape.LineEndArrowheadStyle != agendaShapeDesign.LineEndArrowheadStyle)
                    shape.LineEndArrowheadStyle = agendaShapeDesign.LineEndArrowheadStyle;

                if (shape.LineBeginArrowheadStyle != agendaShapeDesign.LineBeginArrowheadStyle)
                    shape.LineBeginArrowheadStyle = agendaShapeDesign.LineBeginArrowheadStyle;
            }

            // This runs after the size has been applied, so locking the aspect ratio cannot block
            // the width and height writes.
            if (shape.LockAspectRatio != agendaShapeDesign.LockAspectRatio) 
                shape.LockAspectRatio = agendaShapeDesign.LockAspectRatio;

            // Send-to-back runs last so it overrides any stacking position set above.
            if (agendaShapeDesign.ShouldSendToBack)
                shape.ZOrder(MsoZOrderCmd.msoSendToBack);
        }

        /// <summary>
        /// Rebuilds a gradient fill from its serialized form. Stops are reset to the minimum set
        /// before the stored ones are applied, so stops left from the previous gradient do not
        /// remain. A mixed colour type is logged and left without a gradient; an unknown type
        /// throws.
        /// </summary>
        private static void CreateGradientFromSerializedData(PptShape shape, PptFillGradientSerialization fillGradient)
        {
            IFillFormat fillFormat = shape.FillFormat;
            switch (fillGradient.GradientColorType)
            {
                case MsoGradientColorType.msoGradientOneColor: // one color and shades or tints of this color.
                    fillFormat.OneColorGradient(fillGradient.GradientStyle.ToOfficeGradientStyle(),
                        fillGradient.GradientVariant, fillGradient.GradientDegree);
                    break;
                case MsoGradientColorType.msoGradientPresetColors: // a preset gradient - read only
                    fillFormat.PresetGradient(fillGradient.GradientStyle.ToOfficeGradientStyle(),
                        fillGradient.GradientVariant,
                        fillGradient.PresetGradientType.ToOfficePresetGradientType());
                    break;
                // Multi-colour gradients start as two-colour gradients; the stored stops applied
                // below then restore their full set of colours.
                case MsoGradientColorType.msoGradientTwoColors: // two colors and their tints and shades - we consider this to be the default case
                case MsoGradientColorType.msoGradientMultiColor:
                    fillFormat.TwoColorGradient(fillGradient.GradientStyle.ToOfficeGradientStyle(),
                        fillGradient.GradientVariant);
                    break;
                case MsoGradientColorType.msoGradientColorMixed:
                    LogHelper.Debug("ApplyToShape: we do not support 'msoGradientColorMixed' case yet");
                    // 'msoGradientColorMixed' means Mixed fill state. Indicates that a shape fill has two or more different source colors, and therefore the color type is mixed.
                    // This value is not valid when creating a new fill and does not appear in the user interface.
                    return;
                default:
                    throw new InvalidEnumArgumentException();
            }
            // The angle is only set where the fill supports one, since some gradient styles have
            // no angle.
            fillFormat.GradientStops.ResetToMinimumGradientStops();
            fillFormat.GradientStops.UpdateGradientStops(fillGradient.GradientStops);
            if (fillFormat.SupportsAngle())
                fillFormat.GradientAngle = fillGradient.GradientAngle;

            fillFormat.RotateWithObject = fillGradient.RotateWithObject ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }

        #endregion
    }
}
