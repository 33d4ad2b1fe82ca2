/*
 * Wraps one Excel interop shape behind the OfficeShape members, so most properties read or write
 * straight through to the live COM shape. Line, fill, text frame, text range, 3D and shadow format
 * objects are fetched from the shape on first use and then reused from fields. Name and Visible
 * are read once in the constructor and kept in fields. Their getters return those copies, and
 * their setters write to the shape only when the value differs. The constructor also wraps every
 * member of a grouped shape, recursively, into GroupItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    public partial class ExcelShape : OfficeShape
    {
        /// <summary>
        /// Each Get* accessor reads the format object from the shape on its first call and stores
        /// it. Later calls return the stored reference without touching the shape again.
        /// </summary>
        private Microsoft.Office.Interop.Excel.TextFrame GetTextFrame() => _textFrame ?? (_textFrame = _shape.TextFrame);
        private Microsoft.Office.Interop.Excel.TextFrame2 GetTextFrame2() => _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        private Microsoft.Office.Interop.Excel.LineFormat GetLineFormat() => _lineFormat ?? (_lineFormat = _shape.Line);
        private Microsoft.Office.Interop.Excel.FillFormat GetFillFormat() => _fillFormat ?? (_fillFormat = _shape.Fill);
        /// <summary>
        /// Builds on GetTextFrame2, so the first call here also fills the TextFrame2 cache.
        /// </summary>
        private Microsoft.Office.Core.TextRange2 GetTextRange2() => _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);

        /// <summary>
        /// Cached apart from the whole-range accessor. Font colour, underline style and Text use
        /// this Characters range, while bold, italic, size and paragraph alignment use
        /// GetTextRange2.
        /// </summary>
        private Microsoft.Office.Core.TextRange2 GetTextRange2Characters() =>
            _textRange2Characters ?? (_textRange2Characters = GetTextRange2().Characters[-1, -1]);

        private Microsoft.Office.Interop.Excel.ThreeDFormat GetThreeDFormat() => _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        private Microsoft.Office.Interop.Excel.ShadowFormat GetShadowFormat() => _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        public override object Shape => _shape;

        /// <summary>
        /// The getter returns the copy taken at construction, so a rename made on the shape outside
        /// this wrapper is not seen here. The setter skips the COM write when the name is
        /// unchanged.
        /// </summary>
        public override string Name
        {
            get => _name;
            set
            {
                if (value != _name)
                {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Read live from the shape on each access, unlike Name.
        /// </summary>
        public override int Id => _shape.ID;

        public override float Left
        {
            get => _shape.Left;
            set => _shape.Left = value;
        }

        /// <summary>
        /// Gives the same live value as Left.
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
        /// Follows the same pattern as Name: the getter returns the value taken at construction,
        /// and the setter writes only on change. Select decides from this copy, not from the shape.
        /// </summary>
        public override MsoTriState Visible
        {
            get => _visible;
            set
            {
                if (value != _visible)
                {
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }

        /// <summary>
        /// All line properties go through the one cached LineFormat, so reading them repeatedly
        /// does not fetch Line again.
        /// </summary>
        public override MsoTriState LineVisible
        {
            get => GetLineFormat().Visible;
            set => GetLineFormat().Visible = value;
        }

        public override float LineTransparency
        {
            get => GetLineFormat().Transparency;
            set => GetLineFormat().Transparency = value;
        }

        public override float LineWeight
        {
            get => GetLineFormat().Weight;
            set => GetLineFormat().Weight = value;
        }

        public override MsoTriState FillVisible
        {
            get => GetFillFormat().Visible;
            set => GetFillFormat().Visible = value;
        }

        public override float FillTransparency
        {
            get => GetFillFormat().Transparency;
            set => GetFillFormat().Transparency = value;
        }

        /// <summary>
        /// Getters wrap the ColorFormat's RGB integer in a PuColor. Setters pass the PuColor to
        /// SetColor on the same ColorFormat.
        /// </summary>
        public override PuColor LineForeColor
        {
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set => GetLineFormat().ForeColor.SetColor(value);
        }

        public override PuColor FillForeColor
        {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set => GetFillFormat().ForeColor.SetColor(value);
        }

        /// <summary>
        /// Reads and writes the font fill colour through the cached Characters range, not the
        /// whole-range accessor.
        /// </summary>
        public override PuColor FontFillForeColor
        {
            get => new PuColor(GetTextRange2Characters().Font.Fill.ForeColor.RGB);
            set => GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value);
        }

        /// <summary>
        /// Bold, italic and size go through the whole TextRange2 of the cached TextFrame2.
        /// </summary>
        public override MsoTriState FontBold
        {
            get => GetTextRange2().Font.Bold;
            set => GetTextRange2().Font.Bold = value;
        }

        public override MsoTriState FontItalic
        {
            get => GetTextRange2().Font.Italic;
            set => GetTextRange2().Font.Italic = value;
        }

        public override float FontSize
        {
            get => GetTextRange2().Font.Size;
            set => GetTextRange2().Font.Size = value;
        }

        public override MsoTextUnderlineType FontUnderlineStyle
        {
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set => GetTextRange2Characters().Font.UnderlineStyle = value;
        }

        /// <summary>
        /// GradientStops is a 1-based Office collection, so index 1 is the first stop and index 2
        /// (used below) is the second.
        /// </summary>
        public override PuColor FillGradientStops1Color
        {
            get => new PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set => GetFillFormat().GradientStops[1].Color.SetColor(value);
        }

        public override PuColor FillGradientStops2Color
        {
            get => new PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set => GetFillFormat().GradientStops[2].Color.SetColor(value);
        }

        /// <summary>
        /// Text is read and replaced through the cached Characters range.
        /// </summary>
        public override string Text
        {
            get => GetTextRange2Characters().Text;
            set => GetTextRange2Characters().Text = value;
        }

        /// <summary>
        /// 3D bevel and lighting properties all share the one cached ThreeDFormat.
        /// </summary>
        public override MsoBevelType ThreeDBevelTopType
        {
            get => GetThreeDFormat().BevelTopType;
            set => GetThreeDFormat().BevelTopType = value;
        }

        public override float ThreeDBevelTopDepth
        {
            get => GetThreeDFormat().BevelTopDepth;
            set => GetThreeDFormat().BevelTopDepth = value;
        }

        public override float ThreeDBevelTopInset
        {
            get => GetThreeDFormat().BevelTopInset;
            set => GetThreeDFormat().BevelTopInset = value;
        }

        public override MsoTriState LockAspectRatio
        {
            get => _shape.LockAspectRatio;
            set => _shape.LockAspectRatio = value;
        }

        /// <summary>
        /// Delegates to a HasText method on the interop shape.
        /// </summary>
        public override bool HasText()
        {
            return _shape.HasText();
        }

        /// <summary>
        /// Word wrap, auto size and the anchors use TextFrame2. TextFrameAutoSize below uses the
        /// older TextFrame instead.
        /// </summary>
        public override MsoTriState WordWrap
        {
            get => GetTextFrame2().WordWrap;
            set => GetTextFrame2().WordWrap = value;
        }

        public override MsoAutoSize AutoSize
        {
            get => GetTextFrame2().AutoSize;
            set => GetTextFrame2().AutoSize = value;
        }

        /// <summary>
        /// Typed as object for the base class, but the setter unboxes to bool. Any other boxed type
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public override object TextFrameAutoSize
        {
            get => GetTextFrame().AutoSize;
            set => GetTextFrame().AutoSize = (bool)value;
        }

        public override string AlternativeText
        {
            get => _shape.AlternativeText;
            set => _shape.AlternativeText = value;
        }

        public override MsoParagraphAlignment ParagraphFormatAlignment
        {
            get => GetTextRange2().ParagraphFormat.Alignment;
            set => GetTextRange2().ParagraphFormat.Alignment = value;
        }

        public override MsoVerticalAnchor VerticalAnchor
        {
            get => GetTextFrame2().VerticalAnchor;
            set => GetTextFrame2().VerticalAnchor = value;
        }

        public override MsoHorizontalAnchor HorizontalAnchor
        {
            get => GetTextFrame2().HorizontalAnchor;
            set => GetTextFrame2().HorizontalAnchor = value;
        }

        /// <summary>
        /// Adjustments is 1-based, so this is the shape's first adjustment value.
        /// </summary>
        public override float Adjustments1
        {
            get => _shape.Adjustments[1];
            set => _shape.Adjustments[1] = value;
        }

        public override MsoLineDashStyle LineDashStyle
        {
            get => GetLineFormat().DashStyle;
            set => GetLineFormat().DashStyle = value;
        }

        public override MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => GetThreeDFormat().PresetLightingDirection;
            set => GetThreeDFormat().PresetLightingDirection = value;
        }

        public override MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => GetThreeDFormat().PresetLightingSoftness;
            set => GetThreeDFormat().PresetLightingSoftness = value;
        }

        public override MsoLightRigType ThreeDPresetLighting
        {
            get => GetThreeDFormat().PresetLighting;
            set => GetThreeDFormat().PresetLighting = value;
        }

        public override float ThreeDLightAngle
        {
            get => GetThreeDFormat().LightAngle;
            set => GetThreeDFormat().LightAngle = value;
        }

        /// <summary>
        /// Shadow properties all share the one cached ShadowFormat.
        /// </summary>
        public override PuColor ShadowForeColorRgb
        {
            get => new PuColor(GetShadowFormat().ForeColor.RGB);
            set => GetShadowFormat().ForeColor.SetColor(value);
        }

        public override float ShadowTransparency
        {
            get => GetShadowFormat().Transparency;
            set => GetShadowFormat().Transparency = value;
        }

        public override float ShadowSize
        {
            get => GetShadowFormat().Size;
            set => GetShadowFormat().Size = value;
        }

        public override float ShadowBlur
        {
            get => GetShadowFormat().Blur;
            set => GetShadowFormat().Blur = value;
        }

        public override float ShadowOffsetX
        {
            get => GetShadowFormat().OffsetX;
            set => GetShadowFormat().OffsetX = value;
        }

        public override float ShadowOffsetY
        {
            get => GetShadowFormat().OffsetY;
            set => GetShadowFormat().OffsetY = value;
        }

        public override MsoAutoShapeType AutoShapeType
        {
            get => _shape.AutoShapeType;
            set => _shape.AutoShapeType = value;
        }

        /// <summary>
        /// Type and Parent are read live from the shape.
        /// </summary>
        public override MsoShapeType Type => _shape.Type;

        public override object Parent => _shape.Parent;

        /// <summary>
        /// Fixed to Excel for every instance of this wrapper.
        /// </summary>
        public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        public override void Delete()
        {
            _shape.Delete();
        }

        /// <summary>
        /// Acts only when the cached Visible is msoTrue. shouldReplace true becomes msoTrue, which
        /// replaces the current selection, and false becomes msoFalse, which adds to it. Any
        /// exception from the COM call is logged and swallowed, so the caller gets no signal that
        /// selection failed.
        /// </summary>
        public override void Select(bool shouldReplace = true)
        {
            try
            {
                if (Visible == MsoTriState.msoTrue)
                {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// The key/value alternative-text operations pass straight to methods of the same names on
        /// the interop shape.
        /// </summary>
        public override bool HasAlternativeTextKey(string key)
        {
            return _shape.HasAlternativeTextKey(key);
        }

        public override void SetAlternativeTextKeyValue(string key, string value)
        {
            _shape.SetAlternativeTextKeyValue(key, value);
        }

        public override string GetAlternativeTextValue(string key)
        {
            return _shape.GetAlternativeTextValue(key);
        }

        public override void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        public override bool IsGroup()
        {
            return _shape.IsGroup();
        }

        /// <summary>
        /// Returns whatever Ungroup returns. GroupItems was built in the constructor and is not
        /// rebuilt here.
        /// </summary>
        public override object UnGroup()
        {
            return _shape.Ungroup();
        }

        public override bool HasFill()
        {
            return _shape.HasFill();
        }

        public override bool HasLine()
        {
            return _shape.HasLine();
        }

        /// <summary>
        /// Goes through _shape.Fill directly rather than the cached FillFormat.
        /// </summary>
        public override void FillSolid()
        {
            _shape.Fill.Solid();
        }

        /// <summary>
        /// Expects the other wrapper to hold an Excel interop shape. The as cast gives null for any
        /// other object, and that null is passed on to BeginConnect.
        /// </summary>
        public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape,
                connectionSite);
        }

        /// <summary>
        /// Mirrors ConnectorFormatBeginConnect for the end of the connector, with the same cast
        /// rule.
        /// </summary>
        public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape,
                connectionSite);
        }

        /// <summary>
        /// Both removal operations are single calls to methods on the interop shape.
        /// </summary>
        public override void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        public override void RemoveMargins()
        {
            _shape.RemoveMargins();
        }

        /// <summary>
        /// Writes through _shape.TextFrame directly, not the cached frame. Only Center and Left are
        /// mapped, and any other value throws InvalidEnumArgumentException.
        /// </summary>
        public override void SetHorizontalAlignment(ZaltaVan.Model.Office.HorizontalAlignment horizontalAlignment)
        {
            switch (horizontalAlignment)
            {
                case ZaltaVan.Model.Office.HorizontalAlignment.Center:
                    _shape.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    break;
                case ZaltaVan.Model.Office.HorizontalAlignment.Left:
                    _shape.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Only Top is mapped. Every other value throws InvalidEnumArgumentException.
        /// </summary>
        public override void SetVerticalAlignment(ZaltaVan.Model.Office.VerticalAlignment verticalAlignment)
        {
            switch (verticalAlignment)
            {
                case ZaltaVan.Model.Office.VerticalAlignment.Top:
                    _shape.TextFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Only Overflow is mapped. Every other value throws InvalidEnumArgumentException.
        /// </summary>
        public override void SetVerticalOverflow(ZaltaVan.Model.Office.VerticalOverflow overflow)
        {
            switch (overflow)
            {
                case ZaltaVan.Model.Office.VerticalOverflow.Overflow:
                    _shape.TextFrame.VerticalOverflow = XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// _shape must be set first, because Name, Visible and CreateChildrenShapes all read it.
        /// The Name and Visible fields hold these constructor-time values until their setters
        /// change them.
        /// </summary>
        public ExcelShape(Microsoft.Office.Interop.Excel.Shape shape)
        {
            _shape = shape;
            _name = _shape.Name;
            _visible = _shape.Visible;
            GroupItems = CreateChildrenShapes();
        }

        /// <summary>
        /// Returns an empty list, never null, for a shape that is not a group. Each child is
        /// wrapped by a new ExcelShape, whose own constructor calls this method again, so nested
        /// groups become a tree. For example, a group holding one plain shape and a sub-group of
        /// three gives GroupItems a count of 2, and the sub-group's wrapper holds 3.
        /// </summary>
        private List<OfficeShape> CreateChildrenShapes()
        {
            if (!_shape.IsGroup())
                return new List<OfficeShape>();

            var groupItems = new List<OfficeShape>();

            foreach (Microsoft.Office.Interop.Excel.Shape shape in _shape.GroupItems)
            {
                groupItems.Add(new ExcelShape(shape));
            }

            return groupItems;
        }
    }
}
