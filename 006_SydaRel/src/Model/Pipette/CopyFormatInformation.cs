/*
 * Reads a PowerPoint shape's fill, line, geometry, text, bullet and chart settings into typed
 * PipetteProperty wrappers and reports, through CanPaste and AnyUpdated, whether any wrapper, or
 * any wrapper of one functional group, is flagged as Updated. The constructor first creates the
 * Properties registry. It then creates every wrapper through a private setter that also appends it
 * to that registry. Only then does it read values from the shape, each block guarded by checks
 * such as HasFill, HasLine or HasTextFrame. Bullet and per-paragraph settings are kept as parallel
 * lists, with one entry per distinct bulleted indent level.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using PuCommon.Model.IO;
using SydaRel.Model.Enums;
using SydaRel.Model.Pipette.Properties;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PuColor = PuCommon.Model.PuColor;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.COM.Ppt.Gradients;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Pipette
{
    public sealed partial class CopyFormatInformation
    {
        /// <summary>
        /// File-name prefix for picture bullets. The constructor joins it with the paragraph's
        /// indent level and a .png extension under ApplicationPaths.DocumentsFolderPath, so indent
        /// level 2 yields custom_bullet_2.png in that folder. Two shapes with picture bullets at
        /// the same level therefore get the same path.
        /// </summary>
        private const string CUSTOM_BULLET_PREFIX = "custom_bullet_";
        /// <summary>
        /// Backing fields for the wrapper properties below. Each is assigned only by its property's
        /// private setter, which also appends the wrapper to Properties. A wrapper stored straight
        /// into a field would be invisible to CanPaste, AnyUpdated and GetProperties.
        /// </summary>
        private PipetteProperty<string> _name;
        private PipetteProperty<PuColor> _fillForeColor;
        private PipetteProperty<PuColor> _fillBackColor;
        private PipetteProperty<MsoTriState> _isFillVisible;
        private PipetteProperty<float> _fillTransparency;
        private PipetteProperty<MsoFillType> _fillType;
        private PipetteProperty<PuColor> _lineRgb;
        private PipetteProperty<MsoTriState> _isLineVisible;
        private PipetteProperty<float> _lineWeight;
        private PipetteProperty<MsoLineDashStyle> _lineDashStyle;
        private PipetteProperty<MsoArrowheadStyle> _beginArrowheadStyle;
        private PipetteProperty<MsoArrowheadStyle> _endArrowheadStyle;
        private PipetteProperty<MsoAutoShapeType> _type;
        private PipetteProperty<float> _height;
        private PipetteProperty<float> _width;
        private PipetteProperty<float> _top;
        private PipetteProperty<float> _left;
        private PipetteProperty<string> _fontName;
        private PipetteProperty<string> _text;
        private PipetteProperty<float> _fontSize;
        private PipetteProperty<PuColor> _fontRgb;
        private PipetteProperty<MsoTriState> _fontBold;
        private PipetteProperty<MsoTriState> _fontItalic;
        private PipetteProperty<MsoTriState> _fontUnderline;
        private PipetteProperty<MsoFillType> _fontFillType;
        private PipetteProperty<FontFillGradientPpt> _fontFillGradient;
        private PipetteProperty<float> _marginTop;
        private PipetteProperty<float> _marginBottom;
        private PipetteProperty<float> _marginLeft;
        private PipetteProperty<float> _marginRight;
        private PipetteProperty<MsoVerticalAnchor> _verticalAnchor;
        private PipetteProperty<MsoHorizontalAnchor> _horizontalAnchor;
        /// <summary>
        /// The list fields from here through _indentation are parallel. The constructor appends to
        /// each of them once per loop pass, so index i in every list describes the indent level
        /// held in Indentation at index i.
        /// </summary>
        private PipetteProperty<List<PpBulletType>> _bulletType;
        private PipetteProperty<List<string>> _bulletImage;
        private PipetteProperty<List<float>> _bulletRelativeSize;
        private PipetteProperty<List<string>> _bulletFontName;
        private PipetteProperty<List<float>> _bulletFontSize;
        private PipetteProperty<List<int>> _bulletCharacter;
        private PipetteProperty<List<PuColor>> _bulletRgb;
        private PipetteProperty<List<MsoTriState>> _bulletUseTextColor;
        private PipetteProperty<List<MsoTriState>> _paragraphLineRuleWithin;
        private PipetteProperty<List<float>> _paragraphSpaceWithin;
        private PipetteProperty<List<MsoTriState>> _paragraphLineRuleBefore;
        private PipetteProperty<List<float>> _paragraphSpaceBefore;
        private PipetteProperty<List<MsoTriState>> _paragraphLineRuleAfter;
        private PipetteProperty<List<float>> _paragraphSpaceAfter;
        private PipetteProperty<List<int>> _indentation;
        /// <summary>
        /// After construction of a shape with a text frame, this holds the number of distinct
        /// bulleted indent levels, which equals the length of every parallel list.
        /// </summary>
        private PipetteProperty<int> _bulletIndentLevels;
        private PipetteProperty<PpParagraphAlignment> _alignment;
        private PipetteProperty<PuAdjustments> _adjustments;
        private PipetteProperty<MsoCalloutType> _calloutType;
        private PipetteProperty<float> _calloutGap;
        private PipetteProperty<MsoCalloutAngleType> _calloutAngle;
        private PipetteProperty<MsoTriState> _mainLineRuleWithin;
        private PipetteProperty<float> _mainSpaceWithin;
        private PipetteProperty<MsoTriState> _mainLineRuleBefore;
        private PipetteProperty<float> _mainSpaceBefore;
        private PipetteProperty<MsoTriState> _mainLineRuleAfter;
        private PipetteProperty<float> _mainSpaceAfter;
        private PipetteProperty<bool> _isChart;
        private PipetteProperty<float> _graphHeight;
        private PipetteProperty<float> _graphWidth;
        private PipetteProperty<double> _chartAreaTop;
        private PipetteProperty<double> _chartAreaLeft;
        private PipetteProperty<double> _chartAreaHeight;
        private PipetteProperty<double> _chartAreaWidth;
        private PipetteProperty<double> _plotAreaTop;
        private PipetteProperty<double> _plotAreaLeft;
        private PipetteProperty<double> _plotAreaHeight;
        private PipetteProperty<double> _plotAreaWidth;
        private PipetteProperty<double> _plotAreaInsideHeight;
        private PipetteProperty<double> _plotAreaInsideWidth;
        private PipetteProperty<double> _plotAreaInsideTop;
        private PipetteProperty<double> _plotAreaInsideLeft;

        /// <summary>
        /// Works in three phases: registry creation, wrapper creation with a functional group for
        /// each, then guarded value reads. A wrapper whose guard fails keeps the state it was
        /// constructed with, so a consumer cannot assume that every wrapper received a value from
        /// the shape.
        /// </summary>
        internal CopyFormatInformation(PptShape shape)
        {
            // Kept for CanPaste, which reports false whenever _shape is null.
            _shape = shape;

            // Must come before the wrapper assignments below. Every private setter calls
            // Properties.Add, which would throw a NullReferenceException if the list did not exist
            // yet.
            Properties= new List<IPipetteProperty>();

            #region Properties

            // Each assignment runs a private setter, so the order of these lines is the order of
            // entries in Properties. The group passed here decides which AnyUpdated call counts
            // the wrapper. Name uses None and so joins no format group.
            Name = new PipetteProperty<string>(PipetteFunctionalGroup.None);
            FillForeColor = new PipetteProperty<PuColor>(PipetteFunctionalGroup.ShapeFormatFillColor);
            FillBackColor = new PipetteProperty<PuColor>(PipetteFunctionalGroup.ShapeFormatFillColor);
            IsFillVisible = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.ShapeFormatFillColor);
            FillTransparency = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatFillColor);
            FillType = new PipetteProperty<MsoFillType>(PipetteFunctionalGroup.ShapeFormatFillColor);
            // All fill wrappers share ShapeFormatFillColor. AnyUpdated for that group therefore
            // reports a change in any of color, visibility, transparency, type or gradient.
            FillGradient = new PipetteProperty<FillGradientPpt>(PipetteFunctionalGroup.ShapeFormatFillColor);
            LineRgb = new PipetteProperty<PuColor>(PipetteFunctionalGroup.ShapeFormatLineStyle);
            IsLineVisible = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.ShapeFormatLineStyle);
            LineWeight = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatLineStyle);
            LineDashStyle = new PipetteProperty<MsoLineDashStyle>(PipetteFunctionalGroup.ShapeFormatLineStyle);
            // The arrowhead styles use None even though they are read together with the other line
            // values, so AnyUpdated(ShapeFormatLineStyle) does not count them.
            BeginArrowheadStyle = new PipetteProperty<MsoArrowheadStyle>(PipetteFunctionalGroup.None);
            EndArrowheadStyle = new PipetteProperty<MsoArrowheadStyle>(PipetteFunctionalGroup.None);
            // Inside this class the simple name Type binds to this wrapper property rather than to
            // System.Type.
            Type = new PipetteProperty<MsoAutoShapeType>(PipetteFunctionalGroup.ShapeFormatType);
            Height = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            Width = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            // Position is kept apart from ShapeFormatShapeSize, so top and left are counted
            // separately from height and width.
            Top = new PipetteProperty<float>(PipetteFunctionalGroup.Position);
            Left = new PipetteProperty<float>(PipetteFunctionalGroup.Position);
            FontName = new PipetteProperty<string>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            // Text joins no format group, like Name.
            Text = new PipetteProperty<string>(PipetteFunctionalGroup.None);
            FontSize = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontRgb = new PipetteProperty<PuColor>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontBold = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontItalic = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontUnderline = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontFillType = new PipetteProperty<MsoFillType>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            FontFillGradient = new PipetteProperty<FontFillGradientPpt>(PipetteFunctionalGroup.TextFormatFontSizeColor);
            MarginTop = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatMargins);
            MarginBottom = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatMargins);
            MarginLeft = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatMargins);
            MarginRight = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatMargins);
            VerticalAnchor = new PipetteProperty<MsoVerticalAnchor>(PipetteFunctionalGroup.TextFormatTextAnchor);
            HorizontalAnchor = new PipetteProperty<MsoHorizontalAnchor>(PipetteFunctionalGroup.TextFormatTextAnchor);
            // From here, the bullet lists and the per-paragraph spacing lists all use
            // TextFormatBullet. The single Main spacing values below use TextFormatLineSpacing
            // instead.
            BulletType = new PipetteProperty<List<PpBulletType>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletImage = new PipetteProperty<List<string>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletRelativeSize = new PipetteProperty<List<float>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletFontName = new PipetteProperty<List<string>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletFontSize = new PipetteProperty<List<float>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletCharacter = new PipetteProperty<List<int>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphLineRuleAfter = new PipetteProperty<List<MsoTriState>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphSpaceAfter = new PipetteProperty<List<float>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphLineRuleBefore = new PipetteProperty<List<MsoTriState>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphSpaceBefore = new PipetteProperty<List<float>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphLineRuleWithin = new PipetteProperty<List<MsoTriState>>(PipetteFunctionalGroup.TextFormatBullet);
            ParagraphSpaceWithin = new PipetteProperty<List<float>>(PipetteFunctionalGroup.TextFormatBullet);
            // These six values describe the shape's text as a whole rather than one paragraph.
            MainLineRuleWithin = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatLineSpacing);
            MainSpaceWithin = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatLineSpacing);
            MainLineRuleBefore = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatLineSpacing);
            MainSpaceBefore = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatLineSpacing);
            MainLineRuleAfter = new PipetteProperty<MsoTriState>(PipetteFunctionalGroup.TextFormatLineSpacing);
            MainSpaceAfter = new PipetteProperty<float>(PipetteFunctionalGroup.TextFormatLineSpacing);
            BulletRgb = new PipetteProperty<List<PuColor>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletUseTextColor = new PipetteProperty<List<MsoTriState>>(PipetteFunctionalGroup.TextFormatBullet);
            Indentation = new PipetteProperty<List<int>>(PipetteFunctionalGroup.TextFormatBullet);
            BulletIndentLevels = new PipetteProperty<int>(PipetteFunctionalGroup.TextFormatBullet);
            // Alignment shares TextFormatTextAnchor with the vertical and horizontal anchors.
            Alignment = new PipetteProperty<PpParagraphAlignment>(PipetteFunctionalGroup.TextFormatTextAnchor);
            // The adjustment values and the three callout values share ShapeFormatAngles.
            Adjustments = new PipetteProperty<PuAdjustments>(PipetteFunctionalGroup.ShapeFormatAngles);
            CalloutType = new PipetteProperty<MsoCalloutType>(PipetteFunctionalGroup.ShapeFormatAngles);
            CalloutGap = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatAngles);
            CalloutAngle = new PipetteProperty<MsoCalloutAngleType>(PipetteFunctionalGroup.ShapeFormatAngles);
            // Chart geometry shares ShapeFormatShapeSize with Height and Width, so AnyUpdated for
            // that group also reflects the chart-area and plot-area wrappers.
            IsChart = new PipetteProperty<bool>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            GraphHeight = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            GraphWidth = new PipetteProperty<float>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            ChartAreaTop = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            ChartAreaLeft = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            ChartAreaHeight = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            ChartAreaWidth = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaTop = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaLeft = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaHeight = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaWidth = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaInsideHeight = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaInsideWidth = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaInsideTop = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);
            PlotAreaInsideLeft = new PipetteProperty<double>(PipetteFunctionalGroup.ShapeFormatShapeSize);

            #endregion

            // Chart geometry is read only for chart shapes. For other shapes these wrappers keep
            // their constructed state, and IsChart is never set to false here. GraphHeight and
            // GraphWidth repeat shape.Height and shape.Width, which Height and Width also record
            // further down.
            if (shape.IsChart())
            {
                IsChart.Value = true;
                GraphHeight.Value = shape.Height;
                GraphWidth.Value = shape.Width;
                // Chart-area and plot-area values are doubles, unlike the float shape geometry,
                // and each is read separately through shape.Chart.
                ChartAreaTop.Value = shape.Chart.ChartAreaTop;
                ChartAreaLeft.Value = shape.Chart.ChartAreaLeft;
                ChartAreaHeight.Value = shape.Chart.ChartAreaHeight;
                ChartAreaWidth.Value = shape.Chart.ChartAreaWidth;
                PlotAreaTop.Value = shape.Chart.PlotAreaTop;
                PlotAreaLeft.Value = shape.Chart.PlotAreaLeft;
                PlotAreaHeight.Value = shape.Chart.PlotAreaHeight;
                PlotAreaWidth.Value = shape.Chart.PlotAreaWidth;
                PlotAreaInsideHeight.Value = shape.Chart.PlotAreaInsideHeight;
                PlotAreaInsideWidth.Value = shape.Chart.PlotAreaInsideWidth;
                PlotAreaInsideTop.Value = shape.Chart.PlotAreaInsideTop;
                PlotAreaInsideLeft.Value = shape.Chart.PlotAreaInsideLeft;
            }

            // Name and fill visibility are read for every shape, whether or not it has a fill.
            Name.Value = shape.Name;
            IsFillVisible.Value = shape.FillVisible;
            // Transparency and colors are read only when the shape has a fill. Each color read is
            // also gated by its own CanGet check. A fill whose color cannot be expressed as RGB
            // therefore leaves that color wrapper untouched, while transparency is still taken.
            if (shape.HasFill())
            {
                FillTransparency.Value = shape.FillTransparency;
                // Fill foreColor, BackColor
                if (shape.CanGetFillForeColorRgb())
                {
                    FillForeColor.Value = shape.FillForeColor;
                }
                if (shape.CanGetFillBackColorRgb())
                {
                    FillBackColor.Value = shape.FillBackColor;
                }
            }

            // The fill type is read even when HasFill is false. The gradient object is captured
            // only for gradient fills, so for any other fill type FillGradient stays as
            // constructed.
            FillType.Value = shape.FillType;
            if (shape.FillType==MsoFillType.msoFillGradient)
            {
                FillGradient.Value = shape.FillGradient;
            }

            // Line visibility is read for every shape. Color, weight, dash and arrowheads are read
            // only when HasLine holds, and the color additionally needs CanGetLineForeColorRgb.
            IsLineVisible.Value = shape.LineVisible;
            if (shape.HasLine())
            {
                if (shape.CanGetLineForeColorRgb())
                {
                    LineRgb.Value = shape.LineForeColor;
                }

                // Weight, dash and arrowheads do not depend on the RGB check above. They are
                // recorded even when the line color is not.
                LineWeight.Value = shape.LineWeight;
                LineDashStyle.Value = shape.LineDashStyle;
                BeginArrowheadStyle.Value = shape.LineBeginArrowheadStyle;
                EndArrowheadStyle.Value = shape.LineEndArrowheadStyle;
            }

            // The auto-shape type is always read. Adjustment values are read only when
            // HasAdjustments holds. The callout settings are read only when the shape's own Type
            // is msoCallout, which is a different value from the auto-shape type.
            Type.Value = shape.AutoShapeType;
            if (shape.HasAdjustments())
            {
                Adjustments.Value = shape.Adjustments;
            }
            if (shape.Type==MsoShapeType.msoCallout)
            {
                CalloutType.Value = shape.CalloutType;
                CalloutGap.Value = shape.CalloutGap;
                CalloutAngle.Value = shape.CalloutAngle;
            }
            // Size and position are read for every shape, charts included.
            Height.Value = shape.Height;
            Width.Value = shape.Width;
            Top.Value = shape.Top;
            Left.Value = shape.Left;

            // Text settings need a text frame. Font name, size, color, bold, italic, underline and
            // alignment come from paragraph 1 only, because PowerPoint paragraph indexes start at
            // 1. A text whose later paragraphs differ is therefore captured with the first
            // paragraph's look.
            if (shape.HasTextFrame())
            {
                FontName.Value = shape.Paragraphs(1).Font.Name;
                FontSize.Value = shape.Paragraphs(1).Font.Size;
                // FontRgb is set only when the first paragraph's font color can be read as RGB.
                // The PuColor is built from that RGB integer.
                if (shape.Paragraphs(1).Font.Color.CanGetRgb())
                {
                    FontRgb.Value = new PuColor(shape.Paragraphs(1).Font.Color.RGB);
                }
                FontBold.Value = shape.Paragraphs(1).Font.Bold;
                FontItalic.Value = shape.Paragraphs(1).Font.Italic;
                FontUnderline.Value = shape.Paragraphs(1).Font.Underline;
                // Margins and anchors come from the shape's text frame, not from a single
                // paragraph.
                MarginTop.Value = shape.MarginTop;
                MarginBottom.Value = shape.MarginBottom;
                MarginLeft.Value = shape.MarginLeft;
                MarginRight.Value = shape.MarginRight;
                VerticalAnchor.Value = shape.VerticalAnchor;
                HorizontalAnchor.Value = shape.HorizontalAnchor;
                Alignment.Value = shape.Paragraphs(1).ParagraphFormat.Alignment;
                // The Main spacing values are read from the shape-level paragraph format. The
                // per-level lists below read each paragraph's own format.
                MainLineRuleWithin.Value = shape.ParagraphFormatLineRuleWithin;
                MainSpaceWithin.Value = shape.ParagraphFormatSpaceWithin;
                MainLineRuleBefore.Value = shape.ParagraphFormatLineRuleBefore;
                MainSpaceBefore.Value = shape.ParagraphFormatSpaceBefore;
                MainLineRuleAfter.Value = shape.ParagraphFormatLineRuleAfter;
                MainSpaceAfter.Value = shape.ParagraphFormatSpaceAfter;
                // Same pattern as the shape fill: the text fill type is always read, and the
                // gradient only for gradient text fills.
                FontFillType.Value = shape.FontFillType;
                if (shape.FontFillType == MsoFillType.msoFillGradient)
                {
                    FontFillGradient.Value = shape.FontFillGradient;
                }

                // Fresh lists are made only for shapes with a text frame, so shapes without one
                // leave these wrappers without lists. All fifteen lists must exist before the
                // loop, which appends to every one of them.
                Indentation.Value= new List<int>();
                BulletType.Value = new List<PpBulletType>();
                BulletImage.Value= new List<string>();
                BulletRelativeSize.Value= new List<float>();
                BulletFontSize.Value= new List<float>();
                BulletFontName.Value= new List<string>();
                BulletCharacter.Value= new List<int>();
                BulletRgb.Value = new List<PuColor>();
                ParagraphLineRuleWithin.Value = new List<MsoTriState>();
                ParagraphSpaceWithin.Value = new List<float>();
                ParagraphLineRuleBefore.Value = new List<MsoTriState>();
                ParagraphSpaceBefore.Value = new List<float>();
                ParagraphLineRuleAfter.Value = new List<MsoTriState>();
                ParagraphSpaceAfter.Value = new List<float>();
                BulletUseTextColor.Value = new List<MsoTriState>();

                // Tracks indent levels already captured, so only the first bulleted paragraph at
                // each level contributes. For example, symbol bullets at levels 1, 1, 2, 1 give
                // Indentation [1, 2] and two entries in every list; the second and fourth
                // paragraphs are skipped.
                var indentLevels = new HashSet<int>();
                // Indexes run from 1 to Count inclusive, matching the one-based paragraph
                // collection. The count is fetched again on each pass.
                for (int j = 1; j <= shape.Paragraphs().Count; j++)
                {
                    var paragraphs = shape.Paragraphs(j);
                    // Every bullet and spacing value for this paragraph is read from this one
                    // format object.
                    var paragraphFormat = paragraphs.ParagraphFormat.CreateReadOnlyParagraphFormat();
                    // Paragraphs with no bullet or a numbered bullet are skipped and do not claim
                    // their level, so a later paragraph at the same level with another bullet
                    // type, such as a picture, can still be captured. A text with no qualifying
                    // bullets ends with empty lists and a level count of 0.
                    if (paragraphFormat.Bullet.Type != PpBulletType.ppBulletNone
                        && paragraphFormat.Bullet.Type!=PpBulletType.ppBulletNumbered
                        && !indentLevels.Contains(paragraphs.IndentLevel))
                    {
                        // The level goes into the set and into Indentation together. Indentation
                        // thus holds each level once, in the order the levels first appear.
                        indentLevels.Add(paragraphs.IndentLevel);
                        Indentation.Value.Add(paragraphs.IndentLevel);
                        BulletType.Value.Add(paragraphFormat.Bullet.Type);
                        // Picture bullets get a file path per level. Other types get an empty
                        // string so that BulletImage stays index-aligned with Indentation. This
                        // constructor only computes the path and writes no file.
                        if (paragraphFormat.Bullet.Type == PpBulletType.ppBulletPicture)
                        {
                            BulletImage.Value.Add(Path.Combine(ApplicationPaths.DocumentsFolderPath, $"{CUSTOM_BULLET_PREFIX}{paragraphs.IndentLevel}{".png"}"));
                        }
                        else
                        {
                            BulletImage.Value.Add("");
                        }
                        // Size, font, character and spacing values are appended for every captured
                        // level, whatever the bullet type. Each list grows by exactly one entry
                        // per pass.
                        BulletRelativeSize.Value.Add(paragraphFormat.Bullet.RelativeSize);
                        BulletFontSize.Value.Add(paragraphFormat.Bullet.FontSize);
                        BulletFontName.Value.Add(paragraphFormat.Bullet.FontName);
                        BulletCharacter.Value.Add(paragraphFormat.Bullet.Character);
                        // The bullet colour is added when an RGB value can be obtained. Otherwise an
                        // empty entry keeps BulletRgb index-aligned with Indentation.
                        if (paragraphFormat.Bullet.CanGetFontColorRgb())
                        {
                            BulletRgb.Value.Add(paragraphFormat.Bullet.FontColor);
                        }
                        else
                        {
                            BulletRgb.Value.Add(null);
                        }
                        ParagraphLineRuleWithin.Value.Add(paragraphFormat.LineRuleWithin);
                        ParagraphSpaceWithin.Value.Add(paragraphFormat.SpaceWithin);
                        ParagraphLineRuleBefore.Value.Add(paragraphFormat.LineRuleBefore);
                        ParagraphSpaceBefore.Value.Add(paragraphFormat.SpaceBefore);
                        ParagraphLineRuleAfter.Value.Add(paragraphFormat.LineRuleAfter);
                        ParagraphSpaceAfter.Value.Add(paragraphFormat.SpaceAfter);
                        // Last append of the pass. Each of the fifteen lists has now been appended
                        // exactly once, which keeps them all index-aligned.
                        BulletUseTextColor.Value.Add(paragraphFormat.Bullet.UseTextColor);
                    }
                }

                // Equals the number of captured levels and so the length of every list above; with
                // no qualifying bullets it is 0.
                BulletIndentLevels.Value = indentLevels.Count;

                // Text is copied only when HasText holds. Otherwise the Text wrapper stays as
                // constructed, while the format values above are still recorded.
                if (shape.HasText())
                {
                    Text.Value = shape.TextFrameText;
                }
            }
        }

        /// <summary>
        /// True when a shape was given and at least one wrapper in Properties reports Updated,
        /// across all groups including None.
        /// </summary>
        internal bool CanPaste => _shape != null && Properties.Any(p => p.Updated);

        /// <summary>
        /// Registry of every wrapper created in the constructor, filled by the private setters in
        /// creation order. It is read by CanPaste and GetProperties.
        /// </summary>
        private List<IPipetteProperty> Properties { get; }

        /// <summary>
        /// Asks whether any wrapper in one functional group reports Updated. A group with no
        /// wrappers gives false, since Any on an empty sequence returns false.
        /// </summary>
        internal bool AnyUpdated(PipetteFunctionalGroup functionalGroup) => GetProperties(functionalGroup).Any(p => p.Updated);

        /// <summary>
        /// Filters the registry by the group each wrapper was built with. The query is lazy, so
        /// each Updated flag is read only when AnyUpdated enumerates it.
        /// </summary>
        private IEnumerable<IPipetteProperty> GetProperties(PipetteFunctionalGroup functionalGroup) => Properties.Where(p => p.FunctionalGroup == functionalGroup);

        #region Properties

        /// <summary>
        /// Every wrapper property below follows this pattern: the getter returns the backing field,
        /// and the private setter both stores the wrapper and appends it to Properties. Setting one
        /// twice would leave both wrappers in the registry while the getter returns only the
        /// second. Name itself is read for every shape.
        /// </summary>
        internal PipetteProperty<string> Name
        {
            get => _name;
            private set
            {
                _name = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Holds a value only when the shape has a fill and its fore color can be read as RGB.
        /// </summary>
        internal PipetteProperty<PuColor> FillForeColor
        {
            get => _fillForeColor;
            private set
            {
                _fillForeColor = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Holds a value only when the shape has a fill and its back color can be read as RGB.
        /// </summary>
        internal PipetteProperty<PuColor> FillBackColor
        {
            get => _fillBackColor;
            private set
            {
                _fillBackColor = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read for every shape, before the HasFill check.
        /// </summary>
        internal PipetteProperty<MsoTriState> IsFillVisible
        {
            get => _isFillVisible;
            private set
            {
                _isFillVisible = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read only when the shape has a fill.
        /// </summary>
        internal PipetteProperty<float> FillTransparency
        {
            get => _fillTransparency;
            private set
            {
                _fillTransparency = value;
                Properties.Add(value);
            }
        }
        /// <summary>
        /// Read for every shape. When it is msoFillGradient, FillGradient is filled as well.
        /// </summary>
        internal PipetteProperty<MsoFillType> FillType
        {
            get => _fillType;
            private set
            {
                _fillType = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Holds a value only for shapes whose fill type is msoFillGradient.
        /// </summary>
        internal PipetteProperty<FillGradientPpt> FillGradient
        {
            get => _fillGradient;
            private set
            {
                _fillGradient = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Needs both HasLine and a line fore color that can be read as RGB.
        /// </summary>
        internal PipetteProperty<PuColor> LineRgb
        {
            get => _lineRgb;
            private set
            {
                _lineRgb = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read for every shape, independent of HasLine.
        /// </summary>
        internal PipetteProperty<MsoTriState> IsLineVisible
        {
            get => _isLineVisible;
            private set
            {
                _isLineVisible = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read only when the shape has a line, regardless of whether its color could be read.
        /// </summary>
        internal PipetteProperty<float> LineWeight
        {
            get => _lineWeight;
            private set
            {
                _lineWeight = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<MsoLineDashStyle> LineDashStyle
        {
            get => _lineDashStyle;
            private set
            {
                _lineDashStyle = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read only when the shape has a line, and grouped under None, as is the end arrowhead.
        /// </summary>
        internal PipetteProperty<MsoArrowheadStyle> BeginArrowheadStyle
        {
            get => _beginArrowheadStyle;
            private set
            {
                _beginArrowheadStyle = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<MsoArrowheadStyle> EndArrowheadStyle
        {
            get => _endArrowheadStyle;
            private set
            {
                _endArrowheadStyle = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Always read from shape.AutoShapeType, in the ShapeFormatType group on its own.
        /// </summary>
        internal PipetteProperty<MsoAutoShapeType> Type
        {
            get => _type;
            private set
            {
                _type = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Read for every shape. For charts, the same value is also copied into GraphHeight.
        /// </summary>
        internal PipetteProperty<float> Height
        {
            get => _height;
            private set
            {
                _height = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<float> Width
        {
            get => _width;
            private set
            {
                _width = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Top and Left make up the Position group and are read for every shape.
        /// </summary>
        internal PipetteProperty<float> Top
        {
            get => _top;
            private set
            {
                _top = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<float> Left
        {
            get => _left;
            private set
            {
                _left = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Taken from the first paragraph's font when the shape has a text frame.
        /// </summary>
        internal PipetteProperty<string> FontName
        {
            get => _fontName;
            private set
            {
                _fontName = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Set only when the text frame holds text. It belongs to group None, so no format group
        /// counts it.
        /// </summary>
        internal PipetteProperty<string> Text
        {
            get => _text;
            private set
            {
                _text = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<float> FontSize
        {
            get => _fontSize;
            private set
            {
                _fontSize = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Set only when the first paragraph's font color has an RGB value.
        /// </summary>
        internal PipetteProperty<PuColor> FontRgb
        {
            get => _fontRgb;
            private set
            {
                _fontRgb = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<MsoTriState> FontBold
        {
            get => _fontBold;
            private set
            {
                _fontBold = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<MsoTriState> FontItalic
        {
            get => _fontItalic;
            private set
            {
                _fontItalic = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<MsoTriState> FontUnderline
        {
            get => _fontUnderline;
            private set
            {
                _fontUnderline = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Read for any shape with a text frame. It decides whether FontFillGradient is captured.
        /// </summary>
        internal PipetteProperty<MsoFillType> FontFillType
        {
            get => _fontFillType;
            private set
            {
                _fontFillType = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<FontFillGradientPpt> FontFillGradient
        {
            get => _fontFillGradient;
            private set
            {
                _fontFillGradient = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// The four margins are read for any shape with a text frame and form the TextFormatMargins
        /// group.
        /// </summary>
        internal PipetteProperty<float> MarginTop
        {
            get => _marginTop;
            private set
            {
                _marginTop = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<float> MarginBottom
        {
            get => _marginBottom;
            private set
            {
                _marginBottom = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<float> MarginLeft
        {
            get => _marginLeft;
            private set
            {
                _marginLeft = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<float> MarginRight
        {
            get => _marginRight;
            private set
            {
                _marginRight = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Both anchors are read from the shape's text frame, in the TextFormatTextAnchor group.
        /// </summary>
        internal PipetteProperty<MsoVerticalAnchor> VerticalAnchor
        {
            get => _verticalAnchor;
            private set
            {
                _verticalAnchor = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<MsoHorizontalAnchor> HorizontalAnchor
        {
            get => _horizontalAnchor;
            private set
            {
                _horizontalAnchor = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// One entry per captured indent level. The loop's filter keeps ppBulletNone and
        /// ppBulletNumbered out of this list.
        /// </summary>
        internal PipetteProperty<List<PpBulletType>> BulletType
        {
            get => _bulletType;
            private set
            {
                _bulletType = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Holds a path for picture bullets and an empty string for every other entry, aligned with
        /// Indentation.
        /// </summary>
        internal PipetteProperty<List<string>> BulletImage
        {
            get => _bulletImage;
            private set
            {
                _bulletImage = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<List<float>> BulletRelativeSize
        {
            get => _bulletRelativeSize;
            private set
            {
                _bulletRelativeSize = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<List<string>> BulletFontName
        {
            get => _bulletFontName;
            private set
            {
                _bulletFontName = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<List<float>> BulletFontSize
        {
            get => _bulletFontSize;
            private set
            {
                _bulletFontSize = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<List<int>> BulletCharacter
        {
            get => _bulletCharacter;
            private set
            {
                _bulletCharacter = value;
                Properties.Add(value);
            }
        }
        /// <summary>
        /// May hold null entries where the bullet color had no RGB value; the nulls keep the list
        /// aligned with Indentation.
        /// </summary>
        internal PipetteProperty<List<PuColor>> BulletRgb
        {
            get => _bulletRgb;
            private set
            {
                _bulletRgb = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<MsoTriState>> BulletUseTextColor
        {
            get => _bulletUseTextColor;
            private set
            {
                _bulletUseTextColor = value;
                Properties.Add(value);
            }
        }
        /// <summary>
        /// The per-level spacing lists come from the first bulleted paragraph at each level, unlike
        /// the Main values, which describe the shape as a whole.
        /// </summary>
        internal PipetteProperty<List<MsoTriState>> ParagraphLineRuleWithin
        {
            get => _paragraphLineRuleWithin;
            private set
            {
                _paragraphLineRuleWithin = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<float>> ParagraphSpaceWithin
        {
            get => _paragraphSpaceWithin;
            private set
            {
                _paragraphSpaceWithin = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<MsoTriState>> ParagraphLineRuleBefore
        {
            get => _paragraphLineRuleBefore;
            private set
            {
                _paragraphLineRuleBefore = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<float>> ParagraphSpaceBefore
        {
            get => _paragraphSpaceBefore;
            private set
            {
                _paragraphSpaceBefore = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<MsoTriState>> ParagraphLineRuleAfter
        {
            get => _paragraphLineRuleAfter;
            private set
            {
                _paragraphLineRuleAfter = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<List<float>> ParagraphSpaceAfter
        {
            get => _paragraphSpaceAfter;
            private set
            {
                _paragraphSpaceAfter = value;
                Properties.Add(value);
            }
        }
        /// <summary>
        /// The key list: its entry at index i is the indent level that index i of every other
        /// bullet and paragraph list describes.
        /// </summary>
        internal PipetteProperty<List<int>> Indentation
        {
            get => _indentation;
            private set
            {
                _indentation = value;
                Properties.Add(value);
            }
        }
        /// <summary>
        /// Count of distinct captured levels, stored as a plain int alongside the lists.
        /// </summary>
        internal PipetteProperty<int> BulletIndentLevels
        {
            get => _bulletIndentLevels;
            private set
            {
                _bulletIndentLevels = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Taken from paragraph 1 only, even when later paragraphs are aligned differently.
        /// </summary>
        internal PipetteProperty<PpParagraphAlignment> Alignment
        {
            get => _alignment;
            private set
            {
                _alignment = value;
                Properties.Add(value);
            }
        }
        
        /// <summary>
        /// Set only when HasAdjustments holds for the shape.
        /// </summary>
        internal PipetteProperty<PuAdjustments> Adjustments
        {
            get => _adjustments;
            private set
            {
                _adjustments = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// The three callout values are set only for shapes whose Type is msoCallout.
        /// </summary>
        internal PipetteProperty<MsoCalloutType> CalloutType
        {
            get => _calloutType;
            private set
            {
                _calloutType = value;
                Properties.Add(value);
            }
        }
        
        internal PipetteProperty<float> CalloutGap
        {
            get => _calloutGap;
            private set
            {
                _calloutGap = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<MsoCalloutAngleType> CalloutAngle
        {
            get => _calloutAngle;
            private set
            {
                _calloutAngle = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// The Main spacing values are read from the shape-level paragraph format and belong to
        /// TextFormatLineSpacing.
        /// </summary>
        internal PipetteProperty<MsoTriState> MainLineRuleWithin
        {
            get => _mainLineRuleWithin;
            private set
            {
                _mainLineRuleWithin = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<float> MainSpaceWithin
        {
            get => _mainSpaceWithin;
            private set
            {
                _mainSpaceWithin = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<MsoTriState> MainLineRuleBefore
        {
            get => _mainLineRuleBefore;
            private set
            {
                _mainLineRuleBefore = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<float> MainSpaceBefore
        {
            get => _mainSpaceBefore;
            private set
            {
                _mainSpaceBefore = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<MsoTriState> MainLineRuleAfter
        {
            get => _mainLineRuleAfter;
            private set
            {
                _mainLineRuleAfter = value;
                Properties.Add(value);
            }
        }
        internal PipetteProperty<float> MainSpaceAfter
        {
            get => _mainSpaceAfter;
            private set
            {
                _mainSpaceAfter = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Only ever set to true. For non-chart shapes it keeps its constructed state.
        /// </summary>
        internal PipetteProperty<bool> IsChart
        {
            get => _isChart;
            private set
            {
                _isChart = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Set only for charts, duplicating the shape height that Height also holds.
        /// </summary>
        internal PipetteProperty<float> GraphHeight
        {
            get => _graphHeight;
            private set
            {
                _graphHeight = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<float> GraphWidth
        {
            get => _graphWidth;
            private set
            {
                _graphWidth = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Chart-area and plot-area values are set only for chart shapes and are stored as double.
        /// </summary>
        internal PipetteProperty<double> ChartAreaTop
        {
            get => _chartAreaTop;
            private set
            {
                _chartAreaTop = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> ChartAreaLeft
        {
            get => _chartAreaLeft;
            private set
            {
                _chartAreaLeft = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> ChartAreaHeight
        {
            get => _chartAreaHeight;
            private set
            {
                _chartAreaHeight = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> ChartAreaWidth
        {
            get => _chartAreaWidth;
            private set
            {
                _chartAreaWidth = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// The outer plot-area bounds are captured together with the inside bounds below, so both
        /// sets are available for each chart.
        /// </summary>
        internal PipetteProperty<double> PlotAreaTop
        {
            get => _plotAreaTop;
            private set
            {
                _plotAreaTop = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> PlotAreaLeft
        {
            get => _plotAreaLeft;
            private set
            {
                _plotAreaLeft = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> PlotAreaHeight
        {
            get => _plotAreaHeight;
            private set
            {
                _plotAreaHeight = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> PlotAreaWidth
        {
            get => _plotAreaWidth;
            private set
            {
                _plotAreaWidth = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Inside dimensions are read from shape.Chart separately from the outer plot-area values.
        /// </summary>
        internal PipetteProperty<double> PlotAreaInsideHeight
        {
            get => _plotAreaInsideHeight;
            private set
            {
                _plotAreaInsideHeight = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> PlotAreaInsideWidth
        {
            get => _plotAreaInsideWidth;
            private set
            {
                _plotAreaInsideWidth = value;
                Properties.Add(value);
            }
        }

        internal PipetteProperty<double> PlotAreaInsideTop
        {
            get => _plotAreaInsideTop;
            private set
            {
                _plotAreaInsideTop = value;
                Properties.Add(value);
            }
        }

        /// <summary>
        /// Last wrapper created in the constructor, and so the last entry in Properties.
        /// </summary>
        internal PipetteProperty<double> PlotAreaInsideLeft
        {
            get => _plotAreaInsideLeft;
            private set
            {
                _plotAreaInsideLeft = value;
                Properties.Add(value);
            }
        }
        #endregion
    }
}
