/*
 * Wraps one Excel interop Shape behind the IOfficeShape interface, forwarding geometry, line,
 * fill, text, 3-D, shadow, alternative-text and connector operations to the COM object.
 * Sub-objects such as the text frames, line, fill, 3-D and shadow formats are fetched from the
 * shape on first use and kept for the wrapper's lifetime, so later reads and writes reuse the same
 * COM references. Name and Visible are read once in the constructor and afterwards served from
 * fields that only this wrapper's setters update. Group members are wrapped lazily into a cached
 * list that UnGroup discards.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MsoShapeType = Microsoft.Office.Core.MsoShapeType;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using TextFrame2 = Microsoft.Office.Interop.Excel.TextFrame2;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using ThreeDFormat = Microsoft.Office.Interop.Excel.ThreeDFormat;
using ShadowFormat = Microsoft.Office.Interop.Excel.ShadowFormat;
using Enums = ZaltaVan.Model.Enums;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Two wrappers built for the same shape keep separate caches, so a Name or Visible change made
    /// through one is not seen by the other.
    /// </summary>
    public class ExcelShape : IOfficeShape
    {
        private readonly Shape _shape;
        /// <summary>
        /// Each cached sub-object stays null until its Get method first asks the shape for it;
        /// after that the same reference is returned on every call.
        /// </summary>
        private TextFrame _textFrame;
        private TextFrame2 _textFrame2;
        private LineFormat _lineFormat;
        private FillFormat _fillFormat;
        private TextRange2 _textRange2;
        /// <summary>
        /// Built from _textRange2 with get_Characters(-1, -1) and used for font color, underline
        /// style and Text, while bold, italic, size and paragraph alignment go through _textRange2
        /// itself.
        /// </summary>
        private TextRange2 _textRange2Characters;
        private ThreeDFormat _threeDFormat;
        private ShadowFormat _shadowFormat;
        /// <summary>
        /// Snapshot taken in the constructor; Name reads this field rather than the shape, so a
        /// rename done elsewhere is not reflected here.
        /// </summary>
        private string _name;
        private List<IOfficeShape> _groupItemsOffice;
        /// <summary>
        /// Same snapshot rule as _name: read once from the shape, then changed only by the Visible
        /// setter; Select also tests this cached value.
        /// </summary>
        private MsoTriState _visible;
        /// <summary>
        /// Created on the first read of Adjustments and reused after that.
        /// </summary>
        private ExcelAdjustments _pptAdjustments;

        public ExcelShape(Shape shape)
        {
            _shape = shape;
            // Reading Name and Visible here costs two COM reads for every wrapper created,
            // including each member wrapped by GroupItemsOfficeShape.
            _name = _shape.Name;
            _visible = _shape.Visible;
        }

        #region Get...

        private TextFrame GetTextFrame()
        {
            // The assignment inside ?? caches on first use; if the shape returns null the field
            // stays null and the next call asks the shape again.
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private TextFrame2 GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        private LineFormat GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        private FillFormat GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }

        private TextRange2 GetTextRange2()
        {
            // Goes through GetTextFrame2, so the first text access fetches and caches both the
            // frame and its range.
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        private TextRange2 GetTextRange2Characters()
        {
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().get_Characters(-1, -1));
        }

        private ThreeDFormat GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }

        private ShadowFormat GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }

        #endregion

        public object Shape
        {
            get { return _shape; }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison against the cached name: setting the same name skips the COM
                // write, while a difference only in case still counts as a change.
                if (value != _name)
                {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// ToLower uses the current culture, so the result can vary with the machine's culture
        /// settings.
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id => _shape.ID;

        public float Left
        {
            get { return _shape.Left; }
            set { _shape.Left = value; }
        }
        
        /// <summary>
        /// Same value as Left; no coordinate conversion is applied for Excel shapes.
        /// </summary>
        public float LeftOffice => Left;

        public float Top
        {
            get { return _shape.Top; }
            set { _shape.Top = value; }
        }

        public float TopOffice => Top;

        public float Width
        {
            get { return _shape.Width; }
            set { _shape.Width = value; }
        }

        public float Height
        {
            get { return _shape.Height; }
            set { _shape.Height = value; }
        }

        public List<IOfficeShape> GroupItemsOfficeShape
        {
            get
            {
                // Later calls return the same List instance and the same wrappers, so a caller
                // that modifies the list changes what other callers see.
                if (_groupItemsOffice != null)
                {
                    return _groupItemsOffice;
                }
                // A shape that is not a group gets an empty cached list rather than null, so
                // callers can iterate without a null check.
                if (_shape.IsGroup())
                {
                    // Each member gets a new ExcelShape that reads its own Name and Visible when
                    // built; copying into a List right away means GroupItems is enumerated only
                    // once.
                    var officeShapes =
                        _shape.GroupItems.Cast<Shape>().Select(shape => new ExcelShape(shape) as IOfficeShape);
                    _groupItemsOffice = new List<IOfficeShape>(officeShapes);
                }
                else
                {
                    _groupItemsOffice = new List<IOfficeShape>();
                }
                return _groupItemsOffice;
            }
        }

        public MsoTriState Visible
        {
            get { return _visible; }
            set
            {
                // The comparison is against the cached value, not the shape's current visibility;
                // only a differing value is written to the shape.
                if (value != _visible)
                {
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }

        public MsoTriState LineVisible
        {
            get { return GetLineFormat().Visible; }
            set { GetLineFormat().Visible = value; }
        }

        public float LineTransparency
        {
            get { return GetLineFormat().Transparency; }
            set { GetLineFormat().Transparency = value; }
        }

        public float LineWeight
        {
            get { return GetLineFormat().Weight; }
            set { GetLineFormat().Weight = value; }
        }

        public MsoArrowheadStyle LineEndArrowheadStyle
        {
            get { return GetLineFormat().EndArrowheadStyle; }
            set { GetLineFormat().EndArrowheadStyle = value; }
        }

        public MsoTriState FillVisible
        {
            get { return GetFillFormat().Visible; }
            set { GetFillFormat().Visible = value; }
        }

        public float FillTransparency
        {
            get { return GetFillFormat().Transparency; }
            set { GetFillFormat().Transparency = value; }
        }

        public PuColor LineForeColor
        {
            // Colors are read as the RGB integer of ForeColor and wrapped in a new PuColor on each
            // get; writes go through SetColor on that same ForeColor object.
            get { return new PuColor(GetLineFormat().ForeColor.RGB); }
            set { GetLineFormat().ForeColor.SetColor(value); }
        }

        public PuColor FillForeColor
        {
            get { return new PuColor(GetFillFormat().ForeColor.RGB); }
            set { GetFillFormat().ForeColor.SetColor(value); }
        }

        public PuColor FontFillForeColor
        {
            // Uses the characters range, not the plain text range used by FontBold, FontItalic and
            // FontSize.
            get { return new PuColor(GetTextRange2Characters().Font.Fill.ForeColor.RGB); }
            set { GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value); }
        }

        public MsoTriState FontBold
        {
            get { return GetTextRange2().Font.Bold; }
            set { GetTextRange2().Font.Bold = value; }
        }

        public MsoTriState FontItalic
        {
            get { return GetTextRange2().Font.Italic; }
            set { GetTextRange2().Font.Italic = value; }
        }


        public float FontSize
        {
            get { return GetTextRange2().Font.Size; }
            set { GetTextRange2().Font.Size = value; }
        }

        public MsoTextUnderlineType FontUnderlineStyle
        {
            get { return GetTextRange2Characters().Font.UnderlineStyle; }
            set { GetTextRange2Characters().Font.UnderlineStyle = value; }
        }

        public PuColor FillGradientStops1Color
        {
            // GradientStops is a one-based Office collection, so index 1 is the first stop and
            // index 2, used below, the second.
            get { return new PuColor(GetFillFormat().GradientStops[1].Color.RGB); }
            set { GetFillFormat().GradientStops[1].Color.SetColor(value); }
        }

        public PuColor FillGradientStops2Color
        {
            get { return new PuColor(GetFillFormat().GradientStops[2].Color.RGB); }
            set { GetFillFormat().GradientStops[2].Color.SetColor(value); }
        }

        public string Text
        {
            // Reads and writes through the characters range, so setting Text replaces the text
            // held by that range.
            get { return GetTextRange2Characters().Text; }
            set { GetTextRange2Characters().Text = value; }
        }

        public MsoBevelType ThreeDBevelTopType
        {
            get { return GetThreeDFormat().BevelTopType; }
            set { GetThreeDFormat().BevelTopType = value; }
        }

        public float ThreeDBevelTopDepth
        {
            get { return GetThreeDFormat().BevelTopDepth; }
            set { GetThreeDFormat().BevelTopDepth = value; }
        }

        public float ThreeDBevelTopInset
        {
            get { return GetThreeDFormat().BevelTopInset; }
            set { GetThreeDFormat().BevelTopInset = value; }
        }

        public MsoTriState LockAspectRatio
        {
            get { return _shape.LockAspectRatio; }
            set { _shape.LockAspectRatio = value; }
        }

        public bool HasText()
        {
            return _shape.HasText();
        }

        public MsoTriState WordWrap
        {
            get { return GetTextFrame2().WordWrap; }
            set { GetTextFrame2().WordWrap = value; }
        }

        public MsoAutoSize AutoSize
        {
            get { return GetTextFrame2().AutoSize; }
            set { GetTextFrame2().AutoSize = value; }
        }

        /// <summary>
        /// Works on the older TextFrame and takes a bool, while AutoSize above works on TextFrame2
        /// with an MsoAutoSize value.
        /// </summary>
        public object TextFrameAutoSize
        {
            get { return GetTextFrame().AutoSize; }
            // The frame is fetched first, then value is unboxed as bool: a value of another type
            // throws InvalidCastException and null throws NullReferenceException before anything
            // is written.
            set { GetTextFrame().AutoSize = (bool)value; }
        }

        public string AlternativeText
        {
            get { return _shape.AlternativeText; }
            set { _shape.AlternativeText = value; }
        }

        public MsoParagraphAlignment ParagraphFormatAlignment2
        {
            get { return GetTextRange2().ParagraphFormat.Alignment; }
            set { GetTextRange2().ParagraphFormat.Alignment = value; }
        }

        public MsoVerticalAnchor VerticalAnchor2
        {
            get { return GetTextFrame2().VerticalAnchor; }
            set { GetTextFrame2().VerticalAnchor = value; }
        }

        public MsoHorizontalAnchor HorizontalAnchor2
        {
            get { return GetTextFrame2().HorizontalAnchor; }
            set { GetTextFrame2().HorizontalAnchor = value; }
        }

        public PuAdjustments Adjustments
        {
            // The shape's Adjustments collection is read once here, and its Count at that moment
            // is passed to the PuAdjustments base constructor.
            get { return _pptAdjustments ?? (_pptAdjustments = new ExcelAdjustments(_shape.Adjustments)); }
        }

        public MsoLineDashStyle LineDashStyle
        {
            get { return GetLineFormat().DashStyle; }
            set { GetLineFormat().DashStyle = value; }
        }

        public MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get { return GetThreeDFormat().PresetLightingDirection; }
            set { GetThreeDFormat().PresetLightingDirection = value; }
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get { return GetThreeDFormat().PresetLightingSoftness; }
            set { GetThreeDFormat().PresetLightingSoftness = value; }
        }

        public MsoLightRigType ThreeDPresetLighting
        {
            get { return GetThreeDFormat().PresetLighting; }
            set { GetThreeDFormat().PresetLighting = value; }
        }

        public float ThreeDLightAngle
        {
            get { return GetThreeDFormat().LightAngle; }
            set { GetThreeDFormat().LightAngle = value; }
        }

        public PuColor ShadowForeColorRgb
        {
            get { return new PuColor(GetShadowFormat().ForeColor.RGB); }
            set { GetShadowFormat().ForeColor.SetColor(value); }
        }

        public float ShadowTransparency
        {
            get { return GetShadowFormat().Transparency; }
            set { GetShadowFormat().Transparency = value; }
        }

        public float ShadowSize
        {
            get { return GetShadowFormat().Size; }
            set { GetShadowFormat().Size = value; }
        }

        public float ShadowBlur
        {
            get { return GetShadowFormat().Blur; }
            set { GetShadowFormat().Blur = value; }
        }

        public float ShadowOffsetX
        {
            get { return GetShadowFormat().OffsetX; }
            set { GetShadowFormat().OffsetX = value; }
        }

        public float ShadowOffsetY
        {
            get { return GetShadowFormat().OffsetY; }
            set { GetShadowFormat().OffsetY = value; }
        }

        public MsoAutoShapeType AutoShapeType
        {
            get { return _shape.AutoShapeType; }
            set { _shape.AutoShapeType = value; }
        }

        public MsoShapeType Type => _shape.Type;

        public object Parent => _shape.Parent;

        public ZaltaVan.Model.Enums.OfficeApplication OfficeApplication => ZaltaVan.Model.Enums.OfficeApplication.Excel;

        public void Delete()
        {
            _shape.Delete();
        }

        public void Select(bool shouldReplace = true)
        {
            try
            {
                // Tests the cached Visible, so a shape whose cached state is anything other than
                // msoTrue is not selected; shouldReplace true passes msoTrue to replace the
                // current selection, false passes msoFalse to add to it.
                if (Visible == MsoTriState.msoTrue)
                {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the selection are logged and not rethrown, so a failed
                // selection leaves the caller running.
                LogHelper.Error(ex);
                //ignore
            }
        }

        public bool HasAlternativeTextKey(string key)
        {
            return _shape.HasAlternativeTextKey(key);
        }

        public void SetAlternativeTextKeyValue(string key, string value)
        {
            _shape.SetAlternativeTextKeyValue(key, value);
        }

        public string GetAlternativeTextValue(string key)
        {
            return _shape.GetAlternativeTextValue(key);
        }

        public void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        public bool IsGroup()
        {
            return _shape.IsGroup();
        }

        public object UnGroup()
        {
            // Clearing the cached members first makes a later GroupItemsOfficeShape call rebuild
            // the list from the shape instead of returning wrappers of the dissolved group.
            _groupItemsOffice = null;
            return _shape.Ungroup();
        }

        public bool HasFill()
        {
            return _shape.HasFill();
        }

        public bool HasLine()
        {
            return _shape.HasLine();
        }

        public void FillSolid()
        {
            // Goes to _shape.Fill directly rather than GetFillFormat, so it neither uses nor fills
            // the _fillFormat cache.
            _shape.Fill.Solid();
        }

        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            // The other wrapper's Shape is converted with as, so a wrapper whose Shape is not an
            // Excel Shape passes null here; connectionSite is forwarded unchanged.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Shape, connectionSite);
        }


        public void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        public void RemoveMargins()
        {
            _shape.RemoveMargins();
        }

        public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            // Only Center and Left map to Excel alignments; any other value throws
            // InvalidEnumArgumentException without touching the shape. TextFrame is read directly,
            // bypassing the cached frame.
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    _shape.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    break;
                case HorizontalAlignment.Left:
                    _shape.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            // Top is the only accepted value; every other value throws
            // InvalidEnumArgumentException.
            if (verticalAlignment == VerticalAlignment.Top)
            {
                _shape.TextFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
            }
            else
            {
                throw new InvalidEnumArgumentException();
            }
        }

        public void SetVerticalOverflow(VerticalOverflow overflow)
        {
            // Only Overflow is accepted; other values throw InvalidEnumArgumentException.
            if (overflow == VerticalOverflow.Overflow)
            {
                _shape.TextFrame.VerticalOverflow = XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;
            }
            else
            {
                throw new InvalidEnumArgumentException();
            }
        }

        public bool IsLocked()
        {
            // Both msoTrue and msoCTrue count as locked; each comparison reads LockAspectRatio
            // from the shape, so this can make two COM reads.
            return LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;
        }
    }
}
