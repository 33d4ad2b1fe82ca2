/*
 * Adapts an Excel interop Shape to the shared OfficeShape abstraction, so common code can read and
 * change geometry, line, fill, text, 3D, shadow and grouping on Excel shapes. Nearly every member
 * forwards to the wrapped _shape or to its Line, Fill, TextFrame2, TextFrame, ThreeD or Shadow
 * sub-objects, so each access is a live COM call and no value is cached. Helpers such as IsGroup,
 * HasText and the alternative-text key methods come from extension methods on Shape. The
 * constructor must receive a non-null Shape, since every member dereferences it.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Helpers.Extensions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class ExcelShape : OfficeShape
    {
        /// <summary>
        /// Exposes the raw interop Shape; the connector methods below read it back from another
        /// wrapper with an as-cast.
        /// </summary>
        public override object Shape => _shape;
        public override string Name
        {
            get => _shape.Name;
            set => _shape.Name = value;
        }

        public override int Id => _shape.ID;
        public override float Left
        {
            get => _shape.Left;
            set => _shape.Left = value;
        }

        /// <summary>
        /// In this class LeftOffice and TopOffice return the same values as the Left and Top
        /// getters, in points.
        /// </summary>
        public override float LeftOffice => _shape.Left;
        public override float Top
        {
            get => _shape.Top;
            set => _shape.Top = value;
        }

        public override float TopOffice => _shape.Top;
        public override float Width
        {
            get => _shape.Width;
            set => _shape.Width = value;
        }

        public override float Height
        {
            get => _shape.Height;
            set => _shape.Height = value;
        }

        /// <summary>
        /// Builds new wrappers on every read, so two reads give different lists and objects; a
        /// shape that is not a group yields an empty list rather than null.
        /// </summary>
        public override List<OfficeShape> GroupItems
        {
            get
            {
                if (!_shape.IsGroup()) return new List<OfficeShape>();
                var shapes = new List<OfficeShape>();
                // One ExcelShape per direct child; a nested group appears as a single group
                // wrapper and is not flattened.
                foreach (Shape shape in _shape.GroupItems)
                    shapes.Add(new ExcelShape(shape));
                return shapes;
            }
        }

        public override MsoTriState Visible
        {
            get => _shape.Visible;
            set => _shape.Visible = value;
        }

        public override MsoTriState LineVisible
        {
            get => _shape.Line.Visible;
            set => _shape.Line.Visible = value;
        }

        public override float LineTransparency
        {
            get => _shape.Line.Transparency;
            set => _shape.Line.Transparency = value;
        }

        public override float LineWeight
        {
            get => _shape.Line.Weight;
            set => _shape.Line.Weight = value;
        }

        public override MsoTriState FillVisible
        {
            get => _shape.Fill.Visible;
            set => _shape.Fill.Visible = value;
        }

        public override float FillTransparency
        {
            get => _shape.Fill.Transparency;
            set => _shape.Fill.Transparency = value;
        }

        /// <summary>
        /// RGB values use the Office integer color form with red in the low byte, so pure red is
        /// 255 and pure blue is 16711680.
        /// </summary>
        public override int LineForeColorRgb
        {
            get => _shape.Line.ForeColor.RGB;
            set => _shape.Line.ForeColor.RGB = value;
        }

        public override int FillForeColorRgb {
            get => _shape.Fill.ForeColor.RGB;
            set => _shape.Fill.ForeColor.RGB = value;
        }

        public override int FontFillForeColorRgb
        {
            // Font color, underline and Text go through TextRange indexed with -1, -1, while
            // FontBold, FontItalic and FontSize use the unindexed TextRange.
            get => _shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB;
            set => _shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = value;
        }

        public override MsoTriState FontBold
        {
            // Reading Bold or Italic over mixed formatting returns a mixed tri-state value rather
            // than msoTrue or msoFalse.
            get => _shape.TextFrame2.TextRange.Font.Bold;
            set => _shape.TextFrame2.TextRange.Font.Bold = value;
        }

        public override MsoTriState FontItalic
        {
            get => _shape.TextFrame2.TextRange.Font.Italic;
            set => _shape.TextFrame2.TextRange.Font.Italic = value;
        }

        public override float FontSize
        {
            get => _shape.TextFrame2.TextRange.Font.Size;
            set => _shape.TextFrame2.TextRange.Font.Size = value;
        }

        public override MsoTextUnderlineType FontUnderlineStyle
        {
            get => _shape.TextFrame2.TextRange[-1, -1].Font.UnderlineStyle;
            set => _shape.TextFrame2.TextRange[-1, -1].Font.UnderlineStyle = value;
        }

        /// <summary>
        /// GradientStops is 1-based, so 1 and 2 are the first two stops; both properties need a
        /// gradient fill with at least two stops, or the COM call fails.
        /// </summary>
        public override int FillGradientStops1ColorRgb
        {
            get => _shape.Fill.GradientStops[1].Color.RGB;
            set => _shape.Fill.GradientStops[1].Color.RGB = value;
        }

        public override int FillGradientStops2ColorRgb
        {
            get => _shape.Fill.GradientStops[2].Color.RGB;
            set => _shape.Fill.GradientStops[2].Color.RGB = value;
        }

        public override string Text
        {
            get => _shape.TextFrame2.TextRange[-1, -1].Text;
            set => _shape.TextFrame2.TextRange[-1, -1].Text = value;
        }

        public override MsoBevelType ThreeDBevelTopType
        {
            get => _shape.ThreeD.BevelTopType;
            set => _shape.ThreeD.BevelTopType = value;
        }

        public override float ThreeDBevelTopDepth
        {
            get => _shape.ThreeD.BevelTopDepth;
            set => _shape.ThreeD.BevelTopDepth = value;
        }

        public override float ThreeDBevelTopInset
        {
            get => _shape.ThreeD.BevelTopInset;
            set => _shape.ThreeD.BevelTopInset = value;
        }

        public override MsoTriState LockAspectRatio
        {
            get => _shape.LockAspectRatio;
            set => _shape.LockAspectRatio = value;
        }

        public override bool HasText()
        {
            return _shape.HasText();
        }

        public override MsoTriState WordWrap
        {
            get => _shape.TextFrame2.WordWrap;
            set => _shape.TextFrame2.WordWrap = value;
        }

        public override MsoAutoSize AutoSize
        {
            get => _shape.TextFrame2.AutoSize;
            set => _shape.TextFrame2.AutoSize = value;
        }

        /// <summary>
        /// Uses the Excel-specific TextFrame rather than TextFrame2; the object value must be a
        /// boxed bool, or the cast throws InvalidCastException.
        /// </summary>
        public override object TextFrameAutoSize
        {
            get => _shape.TextFrame.AutoSize;
            set => _shape.TextFrame.AutoSize = (bool)value;
        }

        public override string AlternativeText
        {
            get => _shape.AlternativeText;
            set => _shape.AlternativeText = value;
        }

        public override MsoParagraphAlignment ParagraphFormatAlignment
        {
            get => _shape.TextFrame2.TextRange.ParagraphFormat.Alignment;
            set => _shape.TextFrame2.TextRange.ParagraphFormat.Alignment = value;
        }

        /// <summary>
        /// Same pattern as TextFrameAutoSize: the getter returns the TextFrame value boxed, and the
        /// setter unboxes to XlVAlign, so callers must pass that enum or its underlying int.
        /// </summary>
        public override object VerticalAlignment
        {
            get => _shape.TextFrame.VerticalAlignment;
            set => _shape.TextFrame.VerticalAlignment = (XlVAlign)value;
        }

        /// <summary>
        /// VerticalAnchor and HorizontalAnchor use TextFrame2 and Office enums, unlike
        /// VerticalAlignment and HorizontalAlignment, which use TextFrame.
        /// </summary>
        public override MsoVerticalAnchor VerticalAnchor
        {
            get => _shape.TextFrame2.VerticalAnchor;
            set => _shape.TextFrame2.VerticalAnchor = value;
        }

        public override MsoHorizontalAnchor HorizontalAnchor
        {
            get => _shape.TextFrame2.HorizontalAnchor;
            set => _shape.TextFrame2.HorizontalAnchor = value;
        }

        /// <summary>
        /// First entry of the 1-based Adjustments collection; what it controls depends on the shape
        /// type.
        /// </summary>
        public override float Adjustments1
        {
            get => _shape.Adjustments[1];
            set => _shape.Adjustments[1] = value;
        }

        public override MsoLineDashStyle LineDashStyle
        {
            get => _shape.Line.DashStyle;
            set => _shape.Line.DashStyle = value;
        }

        public override MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => _shape.ThreeD.PresetLightingDirection;
            set => _shape.ThreeD.PresetLightingDirection = value;
        }

        public override MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => _shape.ThreeD.PresetLightingSoftness;
            set => _shape.ThreeD.PresetLightingSoftness = value;
        }

        public override MsoLightRigType ThreeDPresetLighting
        {
            get => _shape.ThreeD.PresetLighting;
            set => _shape.ThreeD.PresetLighting = value;
        }

        public override float ThreeDLightAngle
        {
            get => _shape.ThreeD.LightAngle;
            set => _shape.ThreeD.LightAngle = value;
        }

        public override int ShadowForeColorRgb
        {
            get => _shape.Shadow.ForeColor.RGB;
            set => _shape.Shadow.ForeColor.RGB = value;
        }

        public override float ShadowTransparency
        {
            get => _shape.Shadow.Transparency;
            set => _shape.Shadow.Transparency = value;
        }

        public override float ShadowSize
        {
            get => _shape.Shadow.Size;
            set => _shape.Shadow.Size = value;
        }

        public override float ShadowBlur
        {
            get => _shape.Shadow.Blur;
            set => _shape.Shadow.Blur = value;
        }

        public override float ShadowOffsetX
        {
            get => _shape.Shadow.OffsetX;
            set => _shape.Shadow.OffsetX = value;
        }

        public override float ShadowOffsetY
        {
            get => _shape.Shadow.OffsetY;
            set => _shape.Shadow.OffsetY = value;
        }

        /// <summary>
        /// Setters unbox to XlOartVerticalOverflow and XlHAlign, so the object values must be those
        /// Excel enums.
        /// </summary>
        public override object VerticalOverflow
        {
            get => _shape.TextFrame.VerticalOverflow;
            set => _shape.TextFrame.VerticalOverflow = (XlOartVerticalOverflow)value;
        }

        public override object HorizontalAlignment
        {
            get => _shape.TextFrame.HorizontalAlignment;
            set => _shape.TextFrame.HorizontalAlignment = (XlHAlign)value;
        }

        public override object Parent => _shape.Parent;
        /// <summary>
        /// Constant tag naming the host application for this wrapper.
        /// </summary>
        public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        public override void Delete()
        {
            _shape.Delete();
        }

        /// <summary>
        /// Selects only shapes whose Visible is msoTrue; shouldReplace true replaces the current
        /// selection and false adds to it. Any COM error is logged and not rethrown, so callers get
        /// no signal that selection failed.
        /// </summary>
        public override void Select(bool shouldReplace = true)
        {
            try
            {
                if (Visible == MsoTriState.msoTrue)
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// The alternative-text key methods forward to extension methods on Shape that take the
        /// same key strings.
        /// </summary>
        public override bool HasAlternativeTextKey(string key) => _shape.HasAlternativeTextKey(key);
        public override void SetAlternativeTextKeyValue(string key, string value) => _shape.SetAlternativeTextKeyValue(key, value);
        public override string GetAlternativeTextValue(string key) => _shape.GetAlternativeTextValue(key);
        public override void ZOrder(MsoZOrderCmd msoZOrderCmd) => _shape.ZOrder(msoZOrderCmd);
        public override bool IsGroup()
        {
            return _shape.IsGroup();
        }

        /// <summary>
        /// Returns the interop Ungroup result, a range of the former members, as object; the group
        /// shape this wrapper holds no longer exists afterwards, so its members should not be used
        /// again.
        /// </summary>
        public override object UnGroup()
        {
            return _shape.Ungroup();
        }

        public override bool HasFill()
        {
            return _shape.HasFill();
        }

        /// <summary>
        /// Switches the fill to a uniform solid fill; the gradient-stop properties above need a
        /// gradient fill instead.
        /// </summary>
        public override void FillSolid()
        {
            _shape.Fill.Solid();
        }

        public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
        {
            // The other wrapper's Shape is as-cast to an Excel Shape, so a non-Excel wrapper
            // passes null; connectionSite is the site index on that shape, numbered from 1 in
            // Office.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Shape, connectionSite);
        }

        /// <summary>
        /// RemoveShapeEffects and RemoveMargins forward to Shape extension methods.
        /// </summary>
        public override void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        public override void RemoveMargins()
        {
            _shape.RemoveMargins();
        }

        public override void Test()
        {
        }

        /// <summary>
        /// The single constructor takes the interop Shape; the wrapper holds that reference and
        /// makes no copy.
        /// </summary>
        public ExcelShape(Shape shape)
        {
            _shape = shape;
        }
    }
}
