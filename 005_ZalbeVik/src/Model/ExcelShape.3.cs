using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Office;
using ZalbeVik.Model.Helpers.Extensions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Representers a Shape
    /// </summary>
    internal partial class ExcelShape 
        : OfficeShape
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="shape">The shape instance.</param>
        public ExcelShape(Microsoft.Office.Interop.Excel.Shape shape)
        {
            // The interop shape is wrapped without a null check, so every member throws if the
            // shape is null.
            _shape = shape;
        }

        /// <summary>
        /// Gets the Shape object.
        /// </summary>
        /// <value>
        /// The shape.
        /// </value>
        public override object Shape => _shape;

        /// <summary>
        /// Gets or sets the name of the shape.
        /// </summary>
        public override string Name
        {
            get { return _shape.Name; }
            set { _shape.Name = value; }
        }

        /// <summary>
        /// Gets the shape's ID.
        /// </summary>
        public override int Id => _shape.ID;

        /// <summary>
        /// Gets or sets the shape's left coordinate.
        /// </summary>
        public override float Left { 
            get { return _shape.Left; } 
            set { _shape.Left = value; } }

        /// <summary>
        /// Gets the left.
        /// </summary>
        /// <value>
        /// The left office.
        /// </value>
        public override float LeftOffice => _shape.Left;

        /// <summary>
        /// Gets or sets the shape's top coordinate.
        /// </summary>
        public override float Top {
            get { return _shape.Top; }
            set { _shape.Top = value; } }

        /// <summary>
        /// Gets the top.
        /// </summary>
        /// <value>
        /// The top office.
        /// </value>
        public override float TopOffice => _shape.Top;

        /// <summary>
        /// Gets or sets the shape's width.
        /// </summary>
        public override float Width { 
            get { return _shape.Width; } 
            set { _shape.Width = value; } }

        /// <summary>
        /// Gets or sets the shape's height.
        /// </summary>
        public override float Height {
            get { return _shape.Height; }
            set { _shape.Height = value; } }

        /// <summary>
        /// Gets the items of a group.
        /// </summary>
        public override List<OfficeShape> GroupItems
        {
            get
            {
                // A non-group gives a new empty list rather than null. Each group member gets a
                // new wrapper on every read, so two reads never return the same instances.
                if (!_shape.IsGroup())
                {
                    return new List<OfficeShape>();
                }
                var shapes = new List<OfficeShape>();
                foreach (Microsoft.Office.Interop.Excel.Shape item in _shape.GroupItems)
                {
                    shapes.Add(new ExcelShape(item));
                }
                return shapes;
            }
        }

        /// <summary>
        /// Gets the shape's visible property enum.
        /// </summary>
        public override MsoTriState Visible {
            get { return _shape.Visible; }
            set { _shape.Visible = value; } }

        /// <summary>
        /// Gets a value indicating whether the shape's outline visibility.
        /// </summary>
        public override MsoTriState LineVisible {
            get { return _shape.Line.Visible; }
            set { _shape.Line.Visible = value; } }

        /// <summary>
        /// Gets or sets the transparency of the shape's outline.
        /// </summary>
        public override float LineTransparency { 
            get { return _shape.Line.Transparency; }
            set { _shape.Line.Transparency = value; } }

        /// <summary>
        /// Gets or sets the weight of the outline's color in points.
        /// </summary>
        public override float LineWeight {
            get { return _shape.Line.Weight; }
            set { _shape.Line.Weight = value; } }

        /// <summary>
        /// Gets the visible property of the shape's fill.
        /// </summary>
        public override MsoTriState FillVisible {
            get { return _shape.Fill.Visible; }
            set { _shape.Fill.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the transparency of a fill color.
        /// </summary>
        public override float FillTransparency {
            get { return _shape.Fill.Transparency; }
            set { _shape.Fill.Transparency = value; } }

        /// <summary>
        /// Gets or sets the red-green-blue (RGB) value of the shape's outline.
        /// </summary>
        public override int LineForeColorRgb
        {
            get { return _shape.Line.ForeColor.RGB; }
            set { _shape.Line.ForeColor.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the red-green-blue (RGB) value of the shape's fill color.
        /// </summary>
        public override int FillForeColorRgb
        {
            get { return _shape.Fill.ForeColor.RGB; }
            set { _shape.Fill.ForeColor.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the red-green-blue (RGB) value of the color of the shape's text.
        /// </summary>
        public override int FontFillForeColorRgb
        {
            // TextRange[-1,-1] is used for colour, underline and text, while bold, italic and size
            // use the plain TextRange; the two forms are kept as they stand.
            get { return _shape.TextFrame2.TextRange[-1,-1].Font.Fill.ForeColor.RGB; }
            set { _shape.TextFrame2.TextRange[-1,-1].Font.Fill.ForeColor.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the font property indicating whether the font of the shape's text appears in bold.
        /// </summary>
        public override MsoTriState FontBold
        {
            get { return _shape.TextFrame2.TextRange.Font.Bold; }
            set { _shape.TextFrame2.TextRange.Font.Bold = value; } }

        /// <summary>
        /// Gets or sets the font property indicating whether the font of the shape's text appears in italics.
        /// </summary>
        public override MsoTriState FontItalic {
            get { return _shape.TextFrame2.TextRange.Font.Italic; }
            set { _shape.TextFrame2.TextRange.Font.Italic = value; } }

        /// <summary>
        /// Gets or sets the shape's font size.
        /// </summary>
        public override float FontSize {
            get { return _shape.TextFrame2.TextRange.Font.Size; } 
            set { _shape.TextFrame2.TextRange.Font.Size = value; } }

        /// <summary>
        /// Gets or sets the underline style of the shape's text.
        /// </summary>
        public override MsoTextUnderlineType FontUnderlineStyle
        {
            get { return _shape.TextFrame2.TextRange[-1,-1].Font.UnderlineStyle; }
            set { _shape.TextFrame2.TextRange[-1,-1].Font.UnderlineStyle = value; }
        }

        /// <summary>
        /// Gets or sets the first-stop color's red-green-blue (RGB) value.
        /// </summary>
        public override int FillGradientStops1ColorRgb
        {
            // Gradient stops are 1-based, and these throw unless the fill is a gradient with at
            // least two stops.
            get { return _shape.Fill.GradientStops[1].Color.RGB; }
            set { _shape.Fill.GradientStops[1].Color.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the second-stop color's red-green-blue (RGB) value.
        /// </summary>
        public override int FillGradientStops2ColorRgb
        {
            get { return _shape.Fill.GradientStops[2].Color.RGB; }
            set { _shape.Fill.GradientStops[2].Color.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the shape's text.
        /// </summary>
        public override string Text {
            get { return _shape.TextFrame2.TextRange[-1,-1].Text; }
            set { _shape.TextFrame2.TextRange[-1,-1].Text = value; } }

        /// <summary>
        /// Gets or sets the bevel type applied to the shape's top face. Read/write MsoBevelType.
        /// </summary>
        public override MsoBevelType ThreeDBevelTopType
        {
            get { return _shape.ThreeD.BevelTopType; }
            set { _shape.ThreeD.BevelTopType = value; }
        }

        /// <summary>
        /// Gets or sets the depth in points of the bevel applied to the shape's top face.
        /// </summary>
        public override float ThreeDBevelTopDepth
        {
            get { return _shape.ThreeD.BevelTopDepth; }
            set { _shape.ThreeD.BevelTopDepth = value; }
        }

        /// <summary>
        /// Gets or sets the inset in points of the bevel applied to the shape's top face.
        /// </summary>
        public override float ThreeDBevelTopInset
        {
            get { return _shape.ThreeD.BevelTopInset; }
            set { _shape.ThreeD.BevelTopInset = value; }
        }

        /// <summary>
        /// Gets or sets whether the aspect ratio of the shape is locked.
        /// </summary>
        public override MsoTriState LockAspectRatio
        {
            get { return _shape.LockAspectRatio; }
            set { _shape.LockAspectRatio = value; }
        }

        /// <summary>
        /// Determines whether the shape has any text.
        /// </summary>
        /// <returns></returns>
        public override bool HasText()
        {
            return _shape.HasText();
        }

        /// <summary>
        /// Gets or sets whether word wrapping is on/off.
        /// </summary>
        public override MsoTriState WordWrap
        {
            get { return _shape.TextFrame2.WordWrap; }
            set { _shape.TextFrame2.WordWrap = value; }
        }

        /// <summary>
        /// Gets or sets whether the size of the shape automatically adjusts to fit the text within it.
        /// </summary>
        public override MsoAutoSize AutoSize
        {
            get { return _shape.TextFrame2.AutoSize; }
            set { _shape.TextFrame2.AutoSize = value; }
        }

        /// <summary>
        /// Gets or sets whether the size of the shape automatically adjusts to fit the text within it.
        /// </summary>
        public override object TextFrameAutoSize
        {
            // This boxes the bool from the older TextFrame. The setter casts back to bool, so a
            // value of any other type throws InvalidCastException.
            get { return (object)_shape.TextFrame.AutoSize; }
            set { _shape.TextFrame.AutoSize = (bool)value; }
        }

        /// <summary>
        /// Gets or sets the shape's alternative text.
        /// </summary>
        public override string AlternativeText
        {
            get { return _shape.AlternativeText; }
            set { _shape.AlternativeText = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal alignment of the paragraph.
        /// </summary>
        public override MsoParagraphAlignment ParagraphFormatAlignment
        {
            get { return _shape.TextFrame2.TextRange.ParagraphFormat.Alignment; }
            set { _shape.TextFrame2.TextRange.ParagraphFormat.Alignment = value; }    
        }

        /// <summary>
        /// Gets or sets the vertical alignment of the textframe.
        /// </summary>
        public override MsoVerticalAnchor VerticalAnchor
        {
            get { return _shape.TextFrame2.VerticalAnchor; }
            set { _shape.TextFrame2.VerticalAnchor = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal alignment of the textframe.
        /// </summary>
        public override MsoHorizontalAnchor HorizontalAnchor
        {
            get { return _shape.TextFrame2.HorizontalAnchor; }
            set { _shape.TextFrame2.HorizontalAnchor = value; }
        }

        /// <summary>
        /// Gets or sets a value that determines the extent to which a shape is rounded.
        /// </summary>
        public override float Adjustments1
        {
            // Adjustments is 1-based, and this throws on shapes that have no adjustment handles.
            get { return _shape.Adjustments[1]; }
            set { _shape.Adjustments[1] = value; }
        }

        /// <summary>
        /// Gets or sets the dash style of a line.
        /// </summary>
        public override MsoLineDashStyle LineDashStyle {
            get { return _shape.Line.DashStyle;} 
            set { _shape.Line.DashStyle = value; } }

        /// <summary>
        /// Gets or sets the light-source direction for a shape.
        /// </summary>
        public override MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get { return _shape.ThreeD.PresetLightingDirection; }
            set { _shape.ThreeD.PresetLightingDirection = value; }
        }

        /// <summary>
        /// Gets or sets the lighting softness level.
        /// </summary>
        public override MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get { return _shape.ThreeD.PresetLightingSoftness; }
            set { _shape.ThreeD.PresetLightingSoftness = value; }
        }

        /// <summary>
        /// Gets or sets the shape's lighting properties.
        /// </summary>
        public override MsoLightRigType ThreeDPresetLighting
        {
            get { return _shape.ThreeD.PresetLighting; }
            set { _shape.ThreeD.PresetLighting = value; }
        }

        /// <summary>
        /// Gets or sets the lighting angle for the shape's lighting rig.
        /// </summary>
        public override float ThreeDLightAngle
        {
            get { return _shape.ThreeD.LightAngle; }
            set { _shape.ThreeD.LightAngle = value; }
        }

        /// <summary>
        /// Gets or sets the red-green-blue (RGB) value of the shape's shadow.
        /// </summary>
        public override int ShadowForeColorRgb
        {
            get { return _shape.Shadow.ForeColor.RGB; }
            set { _shape.Shadow.ForeColor.RGB = value; }
        }

        /// <summary>
        /// Gets or sets the transparency of a shape's shadow as a value from 0.0 (opaque) through 1.0 (clear).
        /// </summary>
        public override float ShadowTransparency
        {
            get { return _shape.Shadow.Transparency; }
            set { _shape.Shadow.Transparency = value; }
        }

        /// <summary>
        /// Gets or sets the size of a shape's shadow, expressed as a percentage of the original shape.
        /// </summary>
        public override float ShadowSize
        {
            get { return _shape.Shadow.Size; }
            set { _shape.Shadow.Size = value; }
        }

        /// <summary>
        /// Gets or sets the blur of a shape's shadow in points.
        /// </summary>
        public override float ShadowBlur
        {
            get { return _shape.Shadow.Blur; }
            set { _shape.Shadow.Blur = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal offset of the shape's shadow.
        /// </summary>
        public override float ShadowOffsetX
        {
            get { return _shape.Shadow.OffsetX; }
            set { _shape.Shadow.OffsetX = value; }
        }

        /// <summary>
        /// Gets or sets the vertical offset of the shape's shadow.
        /// </summary>
        public override float ShadowOffsetY
        {
            get { return _shape.Shadow.OffsetY; }
            set { _shape.Shadow.OffsetY = value; }
        }

        /// <summary>
        /// Gets the parent of the shape.
        /// </summary>
        public override object Parent => _shape.Parent;

        /// <summary>
        /// Gets the office application type.
        /// </summary>
        public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        /// <summary>
        /// Deletes the shape.
        /// </summary>
        public override void Delete()
        {
            _shape.Delete();
        }

        /// <summary>
        /// Selects the shape.
        /// </summary>
        /// <param name="shouldReplace">if set to <c>true</c> [should replace].</param>
        public override void Select(bool shouldReplace = true)
        {
            try
            {
                // Hidden shapes are skipped, because selecting them throws. Any other failure is
                // logged and the selection is left unchanged.
                if (Visible == MsoTriState.msoTrue)
                {
                    // msoTrue replaces the current selection; msoFalse adds to it.
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Determines whether the shape has the specified alternative text key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public override bool HasAlternativeTextKey(string key)
        {
            return _shape.HasAlternativeTextKey(key);
        }

        /// <summary>
        /// Sets the alternative text key/value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public override void SetAlternativeTextKeyValue(string key, string value)
        {
            _shape.SetAlternativeTextKeyValue(key, value);
        }

        /// <summary>
        /// Gets the alternative text value using the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public override string GetAlternativeTextValue(string key)
        {
            return _shape.GetAlternativeTextValue(key);
        }

        /// <summary>
        /// Moves the shape within its dimension.
        /// </summary>
        /// <param name="msoZOrderCmd">The mso z order command.</param>
        public override void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        /// <summary>
        /// Determines whether this instance is group.
        /// </summary>
        /// <returns></returns>
        public override bool IsGroup()
        {
            return _shape.IsGroup();
        }

        /// <summary>
        /// Ungroups the shape.
        /// </summary>
        /// <returns></returns>
        public override object UnGroup()
        {
            return _shape.Ungroup();
        }

        /// <summary>
        /// Determines whether the shape has fill.
        /// </summary>
        /// <returns></returns>
        public override bool HasFill()
        {
            return _shape.HasFill();
        }

        /// <summary>
        /// Determines whether the shape has line.
        /// </summary>
        /// <returns></returns>
        public override bool HasLine()
        {
            return _shape.HasLine();
        }


        /// <summary>
        /// Sets the fill type to msoFillSolid.
        /// </summary>
        public override void FillSolid()
        {
            _shape.Fill.Solid();
        }

        public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
        {
            // If the target does not wrap an Excel interop shape, the "as" cast passes null to
            // BeginConnect. The connection site index is passed through unchecked.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape, connectionSite);
        }

        public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
        {
            // This mirrors BeginConnect for the end of the connector, with the same null behaviour
            // for a non-Excel target.
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape, connectionSite);
        }

        /// <summary>
        /// Removes the shape effects.
        /// </summary>
        public override void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        /// <summary>
        /// Removes the margins.
        /// </summary>
        public override void RemoveMargins()
        {
            _shape.RemoveMargins();
        }

        /// <summary>
        /// Sets the textframe horizontal alignment.
        /// </summary>
        /// <param name="horizontalAlignment">Horizontal alignment enum.</param>
        /// <exception cref="System.ComponentModel.InvalidEnumArgumentException"></exception>
        public override void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            // Only Center and Left are mapped; every other value throws
            // InvalidEnumArgumentException.
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    _shape.TextFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    break;

                case HorizontalAlignment.Left:
                    _shape.TextFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Sets the textframe vertical alignment.
        /// </summary>
        /// <param name="verticalAlignment">Vertical alignment enum.</param>
        /// <exception cref="System.ComponentModel.InvalidEnumArgumentException"></exception>
        public override void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            // Only Top is mapped; every other value throws.
            switch (verticalAlignment)
            {
                case VerticalAlignment.Top:
                    _shape.TextFrame.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;
                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Sets the text vertical overflow.
        /// </summary>
        /// <param name="overflow">Vertical overflow enum.</param>
        /// <exception cref="System.ComponentModel.InvalidEnumArgumentException"></exception>
        public override void SetVerticalOverflow(VerticalOverflow overflow)
        {
            // Only Overflow is mapped; every other value throws.
            switch (overflow)
            {
                case VerticalOverflow.Overflow:
                    _shape.TextFrame.VerticalOverflow = Microsoft.Office.Interop.Excel.XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;
                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        public override void Test()
        {

        }
    }
}
