/*
 * Records the look and placement of one PowerPoint shape as a JSON-serializable set of properties,
 * and refreshes that record from a live shape. Most fields start either at a plain default, such
 * as 18-point black text, a solid black fill or a visible line, or at a sentinel such as -1,
 * int.MinValue or float.MinValue. UpdateFromShape reads a PptShape and overwrites groups of
 * fields, but only the groups its gates allow: the Can* flags, the shape's visibility, its shape
 * type, whether it has a text frame, and whether fill and line are visible. Fields that a gate
 * skips keep whatever they held before, so the result depends on the object's earlier state as
 * well as on the shape. DeepCopy gives callers a separate instance to change.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.Agenda.Designer
{
    /// <summary>
    /// Most JsonProperty keys are built with nameof, so renaming such a property also renames its
    /// stored key. AutoShapeType and TextFrame2AutoSize use string literals and keep their keys
    /// whatever the property is called.
    /// </summary>
    [PuSerializable]
    public class AgendaShapeDesign
    {
        /// <summary>
        /// UpdateFromShape stores this value when the text frame has no paragraphs. The constant 0
        /// converts implicitly to PpParagraphAlignment.
        /// </summary>
        internal const int DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPHS1_PARAGRAPH_FORMAT_ALIGNMENT = 0;
        /// <summary>
        /// UpdateFromShape replaces this default with the shape's own z-order position for every
        /// visible reference shape.
        /// </summary>
        internal const int DEFAULT_Z_ORDER_POSITION = int.MinValue;

        /// <summary>
        /// Adjustments, Left, Top, Rotation, Width and Height start at -1. They keep that value
        /// until UpdateFromShape copies them under the matching Can* flag.
        /// </summary>
        private const float NOT_SPECIFIED = -1f;
        internal const float DEFAULT_ADJUSTMENT = NOT_SPECIFIED;

        /// <summary>
        /// Sentinels at the very bottom of their type's range, used as defaults for bullet
        /// character, bullet size and callout gap. UpdateFromShape overwrites them only for callout
        /// shapes or shapes with a text frame.
        /// </summary>
        internal const int DEFAULT_BULLET_CHARACTER = int.MinValue;
        internal const float DEFAULT_BULLET_RELATIVE_SIZE = float.MinValue;
        internal const float DEFAULT_CALLOUT_GAP = float.MinValue;

        /// <summary>
        /// The paragraph spacing defaults are float.MinValue. The SpaceBefore setter also folds
        /// int.MinValue into this same value.
        /// </summary>
        internal const float DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_WITHIN = float.MinValue;
        internal const float DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_AFTER = float.MinValue;
        internal const float DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_BEFORE = float.MinValue;

        [JsonProperty(nameof(CalloutType))]
        public MsoCalloutType CalloutType { get; set; } = MsoCalloutType.msoCalloutOne;

        [JsonProperty(nameof(CalloutAngle))]
        public MsoCalloutAngleType CalloutAngle { get; set; } = MsoCalloutAngleType.msoCalloutAngle30;

        [JsonProperty(nameof(CalloutGap))]
        public float CalloutGap { get; set; } = DEFAULT_CALLOUT_GAP;

        [JsonProperty("AutoShapeType")]
        public MsoAutoShapeType AutoShapeType
        {
            // A stored msoShapeNotPrimitive reads back as msoShapeRectangle, and the JSON writer
            // uses this getter too. So deserializing the not-primitive value and serializing again
            // writes rectangle.
            get => _autoShapeType != MsoAutoShapeType.msoShapeNotPrimitive ? _autoShapeType : MsoAutoShapeType.msoShapeRectangle;
            set => _autoShapeType = value;
        }

        private MsoAutoShapeType _autoShapeType = MsoAutoShapeType.msoShapeRectangle;

        [JsonProperty(nameof(Visible))]
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        [JsonProperty(nameof(LockAspectRatio))]
        public MsoTriState LockAspectRatio { get; set; }

        /// <summary>
        /// CanManagePosition and CanManageSize default to false, so a new design ignores the
        /// shape's placement and size in UpdateFromShape until they are set. CanUpdateAdjustments
        /// starts true.
        /// </summary>
        [JsonProperty(nameof(CanManagePosition))]
        public bool CanManagePosition { get; set; }

        [JsonProperty(nameof(CanManageSize))]
        public bool CanManageSize { get; set; }

        [JsonProperty(nameof(CanUpdateAdjustments))]
        public bool CanUpdateAdjustments { get; set; } = true;

        [JsonProperty(nameof(Adjustment1))]
        public float Adjustment1 { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Adjustment2))]
        public float Adjustment2 { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Adjustment3))]
        public float Adjustment3 { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Adjustment4))]
        public float Adjustment4 { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Left))]
        public float Left { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Top))]
        public float Top { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Rotation))]
        public float Rotation { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Width))]
        public float Width { get; set; } = NOT_SPECIFIED;

        [JsonProperty(nameof(Height))]
        public float Height { get; set; } = NOT_SPECIFIED;

        [JsonProperty("TextFrame2AutoSize")]
        public MsoAutoSize TextFrame2AutoSize { get; set; }

        [JsonProperty(nameof(TextFrame2TextRangeFontName))]
        public string TextFrame2TextRangeFontName { get; set; } = string.Empty;

        [JsonProperty(nameof(TextFrameMarginTop))]
        public float TextFrameMarginTop { get; set; }

        [JsonProperty(nameof(TextFrameMarginLeft))]
        public float TextFrameMarginLeft { get; set; }

        [JsonProperty(nameof(TextFrameMarginRight))]
        public float TextFrameMarginRight { get; set; }

        [JsonProperty(nameof(TextFrameMarginBottom))]
        public float TextFrameMarginBottom { get; set; }

        [JsonProperty(nameof(TextFrameWordWrap))]
        public MsoTriState TextFrameWordWrap { get; set; } = MsoTriState.msoTrue;

        [JsonProperty(nameof(TextFrameTextRangeFontBold))]
        public MsoTriState TextFrameTextRangeFontBold { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeFontItalic))]
        public MsoTriState TextFrameTextRangeFontItalic { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeFontUnderline))]
        public MsoTriState TextFrameTextRangeFontUnderline { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeFontSize))]
        public float TextFrameTextRangeFontSize { get; set; } = 18;

        [JsonProperty(nameof(TextFrameTextRangeFontColorHexa))]
        public string TextFrameTextRangeFontColorHexa { get; set; } = "#000000";

        [JsonProperty(nameof(TextFrameTextRangeFontHighlightColorHexa))]
        public string TextFrameTextRangeFontHighlightColorHexa { get; set; } = string.Empty;

        [JsonProperty(nameof(TextFrameVerticalAnchor))]
        public MsoVerticalAnchor TextFrameVerticalAnchor { get; set; } = MsoVerticalAnchor.msoAnchorMiddle;

        [JsonProperty(nameof(TextFrameHorizontalAnchor))]
        public MsoHorizontalAnchor TextFrameHorizontalAnchor { get; set; } = MsoHorizontalAnchor.msoAnchorNone;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatBulletType))]
        public PpBulletType TextFrameTextRangeParagraphFormatBulletType { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatBulletRelativeSize))]
        public float TextFrameTextRangeParagraphFormatBulletRelativeSize { get; set; } = DEFAULT_BULLET_RELATIVE_SIZE;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatBulletCharacter))]
        public int TextFrameTextRangeParagraphFormatBulletCharacter { get; set; } = DEFAULT_BULLET_CHARACTER;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatBulletFontName))]
        public string TextFrameTextRangeParagraphFormatBulletFontName { get; set; } = string.Empty;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatBulletFontColorHexa))]
        public string TextFrameTextRangeParagraphFormatBulletFontColorHexa { get; set; } = string.Empty;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatLineRuleWithin))]
        public MsoTriState TextFrameTextRangeParagraphFormatLineRuleWithin { get; set; } = MsoTriState.msoTrue;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatSpaceWithin))]
        public float TextFrameTextRangeParagraphFormatSpaceWithin { get; set; } = DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_WITHIN;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatLineRuleAfter))]
        public MsoTriState TextFrameTextRangeParagraphFormatLineRuleAfter { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatSpaceAfter))]
        public float TextFrameTextRangeParagraphFormatSpaceAfter { get; set; } = DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_AFTER;

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatLineRuleBefore))]
        public MsoTriState TextFrameTextRangeParagraphFormatLineRuleBefore { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeParagraphFormatSpaceBefore))]
        public float TextFrameTextRangeParagraphFormatSpaceBefore
        {
            get => _textFrameTextRangeParagraphFormatSpaceBefore;
            // The incoming float is compared with int.MinValue promoted to float, -2147483648f.
            // That exact value is stored as float.MinValue, the same sentinel as the default; any
            // other value is stored unchanged.
            set => _textFrameTextRangeParagraphFormatSpaceBefore = (value == int.MinValue) ? float.MinValue : value;
        }
        private float _textFrameTextRangeParagraphFormatSpaceBefore = DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPH_FORMAT_SPACE_BEFORE;

        [JsonProperty(nameof(TextFrameTextRangeParagraphs1ParagraphFormatAlignment))]
        public PpParagraphAlignment TextFrameTextRangeParagraphs1ParagraphFormatAlignment { get; set; }

        [JsonProperty(nameof(TextFrameTextRangeFontTransparency))]
        public float TextFrameTextRangeFontTransparency { get; set; }

        [JsonProperty(nameof(ZOrderPosition))]
        public int ZOrderPosition { get; set; } = DEFAULT_Z_ORDER_POSITION;

        /// <summary>
        /// UpdateFromShape does not read this flag; it copies ZOrderPosition whatever this holds.
        /// </summary>
        [JsonProperty(nameof(CanChangeZOrderPosition))]
        public bool CanChangeZOrderPosition { get; set; } = true;

        /// <summary>
        /// Fill transparency level (0-1) 
        /// </summary>
        [JsonProperty(nameof(FillTransparency))]
        public float FillTransparency { get => _fillTransparency; 
            // Clamps into 0..1: for example 1.5 is stored as 1 and -0.2 as 0. NaN fails both
            // comparisons and is stored as NaN.
            set => _fillTransparency = (value < 0) ? 0f
                : (value > 1) ? 1f : value;
        }
        private float _fillTransparency;

        [JsonProperty(nameof(FillVisible))]
        public MsoTriState FillVisible { get; set; } = MsoTriState.msoTrue;

        [JsonProperty(nameof(FillType))]
        public PuFillType FillType { get; set; } = PuFillType.Solid;

        [JsonProperty(nameof(FillForeColorHexa))]
        public string FillForeColorHexa { get; set; } = "#000000";

        [JsonProperty(nameof(LineForeColorHexa))]
        public string LineForeColorHexa { get; set; }

        [JsonProperty(nameof(LineVisible))]
        public MsoTriState LineVisible { get; set; } = MsoTriState.msoTrue;

        [JsonProperty(nameof(LineDashStyle))]
        public MsoLineDashStyle LineDashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;

        [JsonProperty(nameof(LineWeight))]
        public float LineWeight { get; set; }

        [JsonProperty(nameof(LineEndArrowheadStyle))]
        public MsoArrowheadStyle LineEndArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        [JsonProperty(nameof(LineBeginArrowheadStyle))]
        public MsoArrowheadStyle LineBeginArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        [JsonProperty(nameof(ShouldSendToBack))]
        public bool ShouldSendToBack { get; set; }

        [JsonProperty(nameof(NeedsApplyToAll))]
        public bool NeedsApplyToAll { get; set; }

        [JsonProperty(nameof(IsFullCaps))]
        public bool IsFullCaps { get; set; }

        [JsonProperty(nameof(IsNoCaps))]
        public bool IsNoCaps { get; set; }

        [JsonProperty(nameof(IsAllCaps))]
        public bool IsAllCaps { get; set; }

        [JsonProperty(nameof(IsSmallCaps))]
        public bool IsSmallCaps { get; set; }

        /// <summary>
        /// Excluded from JSON and never set by UpdateFromShape, so a serialization round trip
        /// resets it to 0.
        /// </summary>
        [JsonIgnore]
        public float HorizontalMargin { get; set; }

        /// <summary>
        /// Stays null until UpdateFromShape meets a gradient fill. A later update from a
        /// non-gradient shape does not clear it.
        /// </summary>
        [JsonProperty(nameof(PptFillGradient))]
        public PptFillGradientSerialization PptFillGradient { get; set; } = null;

        [JsonProperty(nameof(FontLineColorHexa))]
        public string FontLineColorHexa { get; set; }

        [JsonProperty(nameof(IsFontLineVisible))]
        public bool IsFontLineVisible { get; set; } = false;

        [JsonProperty(nameof(FontLineWeight))]
        public float FontLineWeight { get; set; } = 0;

        [JsonProperty(nameof(FontLineStyle))]
        public MsoLineStyle FontLineStyle { get; set; }

        [JsonProperty(nameof(FontLineDashStyle))]
        public MsoLineDashStyle FontLineDashStyle { get; set; }

        internal void UpdateFromShape(PptShape referenceShape)
        {
            // Cleared before the visibility check, so even a hidden reference shape leaves this
            // false.
            NeedsApplyToAll = false;
            // Stores the visibility before testing it. On msoFalse the method returns and every
            // other field keeps its previous value; any other tri-state value continues.
            if ((Visible = referenceShape.Visible) == MsoTriState.msoFalse)
            {
                return;
            }

            if (CanManagePosition)
            {
                Left = referenceShape.Left;
                Top = referenceShape.Top;
                Rotation = referenceShape.Rotation;
            }

            if (CanManageSize)
            {
                Width = referenceShape.Width;
                Height = referenceShape.Height;
            }

            if (CanUpdateAdjustments)
            {
                // The Office Adjustments collection is indexed from 1, and each check guards one
                // index. For example, a shape with two adjustment values sets Adjustment1 and
                // Adjustment2, while Adjustment3 and Adjustment4 keep their old values rather than
                // returning to -1.
                if (referenceShape.Adjustments.Count > 0)
                {
                    Adjustment1 = referenceShape.Adjustments[1];
                }

                if (referenceShape.Adjustments.Count > 1)
                {
                    Adjustment2 = referenceShape.Adjustments[2];
                }

                if (referenceShape.Adjustments.Count > 2)
                {
                    Adjustment3 = referenceShape.Adjustments[3];
                }

                if (referenceShape.Adjustments.Count > 3)
                {
                    Adjustment4 = referenceShape.Adjustments[4];
                }
            }

            // A not-primitive reference shape leaves the stored AutoShapeType as it was.
            if (referenceShape.AutoShapeType != MsoAutoShapeType.msoShapeNotPrimitive)
            {
                AutoShapeType = referenceShape.AutoShapeType;
            }

            // Callout settings come only from shapes of type msoCallout; for any other type the
            // defaults or earlier values remain.
            if (referenceShape.Type == MsoShapeType.msoCallout)
            {
                CalloutType = referenceShape.CalloutType;
                CalloutAngle = referenceShape.CalloutAngle;
                CalloutGap = referenceShape.CalloutGap;
            }

            // The whole text block, including bullets, spacing, caps and font outline, is copied
            // only when the shape has a text frame. Otherwise all of these keep their earlier
            // values.
            if (referenceShape.HasTextFrame())
            {
                TextFrame2AutoSize = referenceShape.AutoSize;
                TextFrame2TextRangeFontName = referenceShape.FontName;
                TextFrameWordWrap = referenceShape.WordWrap;
                TextFrameMarginTop = referenceShape.MarginTop;
                TextFrameMarginLeft = referenceShape.MarginLeft;
                TextFrameMarginRight = referenceShape.MarginRight;
                TextFrameMarginBottom = referenceShape.MarginBottom;
                TextFrameTextRangeFontBold = referenceShape.FontBold;
                TextFrameTextRangeFontItalic = referenceShape.FontItalic;
                TextFrameTextRangeFontUnderline = referenceShape.FontUnderline;
                TextFrameTextRangeFontColorHexa = referenceShape.FontColor.ToString();
                TextFrameTextRangeFontSize = referenceShape.FontSize;
                TextFrameTextRangeFontTransparency = referenceShape.FontTransparency;
                // A mixed highlight has no single color, so an empty string is stored instead of a
                // color.
                if (referenceShape.FontHighlightType == MsoTextHighlightType.msoTextHighlightMixed)
                {
                    TextFrameTextRangeFontHighlightColorHexa = string.Empty;
                }
                else
                {
                    TextFrameTextRangeFontHighlightColorHexa = referenceShape.FontHighlightColor.ToString();
                }

                TextFrameVerticalAnchor = referenceShape.VerticalAnchor;
                TextFrameHorizontalAnchor = referenceShape.HorizontalAnchor;
                TextFrameTextRangeParagraphFormatBulletType = referenceShape.Bullet.Type;
                TextFrameTextRangeParagraphFormatBulletRelativeSize = referenceShape.Bullet.RelativeSize;
                TextFrameTextRangeParagraphFormatBulletCharacter = referenceShape.Bullet.Character;
                TextFrameTextRangeParagraphFormatBulletFontName = referenceShape.Bullet.FontName;
                TextFrameTextRangeParagraphFormatBulletFontColorHexa = referenceShape.Bullet.FontColor.ToString();
                TextFrameTextRangeParagraphFormatLineRuleWithin = referenceShape.ParagraphFormatLineRuleWithin;
                TextFrameTextRangeParagraphFormatSpaceWithin = referenceShape.ParagraphFormatSpaceWithin;
                TextFrameTextRangeParagraphFormatLineRuleAfter = referenceShape.ParagraphFormatLineRuleAfter;
                TextFrameTextRangeParagraphFormatSpaceAfter = referenceShape.ParagraphFormatSpaceAfter;
                TextFrameTextRangeParagraphFormatLineRuleBefore = referenceShape.ParagraphFormatLineRuleBefore;
                TextFrameTextRangeParagraphFormatSpaceBefore = referenceShape.ParagraphFormatSpaceBefore;
                // Alignment is reset first so that a text frame with no paragraphs does not keep
                // the alignment read from an earlier shape. Paragraphs(1) is the first paragraph,
                // counted from 1.
                TextFrameTextRangeParagraphs1ParagraphFormatAlignment = DEFAULT_TEXT_FRAME_TEXT_RANGE_PARAGRAPHS1_PARAGRAPH_FORMAT_ALIGNMENT;
                if (referenceShape.Paragraphs().Count > 0)
                {
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = referenceShape.Paragraphs(1).ParagraphFormat.Alignment;
                }

                IsAllCaps = referenceShape.IsAllCaps;
                IsSmallCaps = referenceShape.IsSmallCaps;
                // IsFullCaps and IsNoCaps are computed only when neither caps font flag is set, by
                // comparing the text with its upper- and lower-case forms. For example "AGENDA"
                // gives full caps only, while "123" or empty text makes both true because case
                // conversion changes nothing.
                IsFullCaps = !IsAllCaps && !IsSmallCaps && referenceShape.TextFrameText.Equals(referenceShape.TextFrameText.ToUpper());
                IsNoCaps = !IsAllCaps && !IsSmallCaps && referenceShape.TextFrameText.Equals(referenceShape.TextFrameText.ToLower());

                // When the outline is not visible only the flag is cleared. Color, weight, style
                // and dash style keep their earlier values.
                if (referenceShape.IsFontLineVisible)
                {
                    IsFontLineVisible = true;
                    FontLineColorHexa = referenceShape.FontLineColor.ToString();
                    FontLineWeight = referenceShape.FontLineWeight;
                    FontLineStyle = referenceShape.FontLineStyle;
                    FontLineDashStyle = referenceShape.FontLineDashStyle;
                }
                else
                {
                    IsFontLineVisible = false;
                }
            }

            ZOrderPosition = referenceShape.ZOrderPosition;

            // Fill values are read only when FillVisible is exactly msoTrue. Any other state
            // leaves fill type, color, gradient and transparency unchanged.
            if ((FillVisible = referenceShape.FillVisible) == MsoTriState.msoTrue)
            {
                FillType = referenceShape.FillType.ToPuFillType();

                FillForeColorHexa = referenceShape.FillForeColor.ToString();

                if (referenceShape.FillType == MsoFillType.msoFillGradient)
                {
                    PptFillGradient = new PptFillGradientSerialization(referenceShape.FillFormat);
                }

                // Goes through the clamping setter, so the stored value lies in 0..1 unless the
                // shape reports NaN.
                FillTransparency = referenceShape.FillTransparency;
            }

            // Line values are read only when the line is exactly msoTrue; otherwise weight, color,
            // dash and arrowheads keep earlier values.
            if ((LineVisible = referenceShape.LineVisible) == MsoTriState.msoTrue)
            {
                LineWeight = referenceShape.LineWeight;
                LineForeColorHexa = referenceShape.LineForeColor.ToString();
                LineDashStyle = referenceShape.LineDashStyle;
                LineEndArrowheadStyle = referenceShape.LineEndArrowheadStyle;
                LineBeginArrowheadStyle = referenceShape.LineBeginArrowheadStyle;
            }

            LockAspectRatio = referenceShape.LockAspectRatio;
        }

        /// <summary>
        /// MemberwiseClone copies each field value. Strings and enums are independent afterwards,
        /// but the copy refers to the same PptFillGradient object as the original.
        /// </summary>
        public AgendaShapeDesign DeepCopy()
        {
            return (AgendaShapeDesign)MemberwiseClone();
        }
    }
}
