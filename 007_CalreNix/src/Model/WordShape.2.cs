/*
 * Wraps a Word interop Shape as an OfficeShape, so shared code can read and change a shape's
 * geometry, line, fill, text, 3-D and shadow settings without using Word types. Most properties
 * pass straight through, either to the shape or to a format object that is fetched on first use
 * and cached in a field. Later calls therefore reuse the same interop object. Name and visibility
 * are read once at construction and written back to Word only when a new value differs. Group
 * members are wrapped recursively when the wrapper is built.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using CalreNix.Model.Helpers;
using CalreNix.Model.Helpers.Extensions;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.Word.Shape;
using TextFrame = Microsoft.Office.Interop.Word.TextFrame;
using LineFormat = Microsoft.Office.Interop.Word.LineFormat;
using FillFormat = Microsoft.Office.Interop.Word.FillFormat;
using ThreeDFormat = Microsoft.Office.Interop.Word.ThreeDFormat;
using ShadowFormat = Microsoft.Office.Interop.Word.ShadowFormat;

namespace CalreNix.Model
{
    internal partial class WordShape : OfficeShape
    {
        #region Properties

        /// <summary>
        /// Each getter fetches its sub-object from the shape only while the cached field is null,
        /// then stores it. For example, the first LineWeight read calls _shape.Line, and every
        /// later line property reuses that LineFormat. The text getters chain: GetTextRange goes
        /// through GetTextFrame, and GetTextRange2 goes through GetTextFrame2.
        /// </summary>
        private TextFrame GetTextFrame() => _textFrame ?? (_textFrame = _shape.TextFrame);
        private Range GetTextRange() => _textRange ?? (_textRange = GetTextFrame().TextRange);
        private TextFrame2 GetTextFrame2() => _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        private LineFormat GetLineFormat() => _lineFormat ?? (_lineFormat = _shape.Line);
        private FillFormat GetFillFormat() => _fillFormat ?? (_fillFormat = _shape.Fill);
        private TextRange2 GetTextRange2() => _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);

        /// <summary>
        /// Caches the range obtained by indexing the whole TextRange2 with (-1, -1). Only
        /// FontUnderlineStyle reads through it.
        /// </summary>
        private TextRange2 GetTextRange2Characters() =>
            _textRange2Characters ?? (_textRange2Characters = GetTextRange2()[-1, -1]);

        private ThreeDFormat GetThreeDFormat() => _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        private ShadowFormat GetShadowFormat() => _shadowFormat ?? (_shadowFormat = _shape.Shadow);

        /// <summary>
        /// Exposes the raw interop Shape as object. The connector methods cast it back to Shape.
        /// </summary>
        public override object Shape { get => _shape; }

        public override string Name
        {
            get { return _name; }
            set
            {
                // The setter compares against the cached name, so assigning the same name makes no
                // call into Word. The getter returns only the cache, so a rename made on the shape
                // outside this wrapper is not seen here.
                if (value != _name)
                {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        public override int Id { get => _shape.ID; }

        public override float Left
        {
            get => _shape.Left;
            set => _shape.Left = value;
        }

        /// <summary>
        /// Adds the active document's left page margin to the shape's Left. For example, a shape at
        /// Left 36 in a document with a 72-point left margin reports 108.
        /// </summary>
        public override float LeftOffice => _shape.Left + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin;
        public override float Top
        {
            get => _shape.Top;
            set => _shape.Top = value;
        }

        /// <summary>
        /// Applies the same conversion vertically: Top plus the active document's top margin, e.g.
        /// 10 + 72 gives 82.
        /// </summary>
        public override float TopOffice => _shape.Top + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin;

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

        public override MsoTriState Visible
        {
            get { return _visible; }
            set
            {
                // As with Name, Word is written only when the value changes. The getter returns
                // the value cached at construction or by the last assignment, and Select relies on
                // this cached value.
                if (value != _visible)
                {
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }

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

        public override PuColor LineForeColor
        {
            // Line and fill colors are returned as a PuColor built from the interop RGB integer.
            // Writes go through the SetLineAndFillForeColor extension instead of assigning RGB
            // directly.
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set => GetLineFormat().ForeColor.SetLineAndFillForeColor(value);
        }

        public override PuColor FillForeColor
        {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set => GetFillFormat().ForeColor.SetLineAndFillForeColor(value);
        }

        public override PuColor FontFillForeColor
        {
            // Reads the font fill from the Word text Range, which comes through TextFrame. The
            // alignment and underline properties use the TextFrame2 path instead.
            get => new PuColor(GetTextRange().Font.Fill.ForeColor.RGB);
            set => GetTextRange().Font.Fill.ForeColor.SetColor(value);
        }

        public override MsoTriState FontBold
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public override MsoTriState FontItalic
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public override float FontSize
        {
            // Uses the cached TextFrame but reads its TextRange on every call, instead of using
            // the cached range.
            get => GetTextFrame().TextRange.Font.Size;
            set => GetTextFrame().TextRange.Font.Size = value;
        }

        public override MsoTextUnderlineType FontUnderlineStyle
        {
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set => GetTextRange2Characters().Font.UnderlineStyle = value;
        }

        public override PuColor FillGradientStops1Color
        {
            // Gradient stops are indexed from 1, so this property and the next one address the
            // first and second stops. The second property needs a fill with at least two stops.
            get => new PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set => GetFillFormat().GradientStops[1].Color.SetColor(value);
        }

        public override PuColor FillGradientStops2Color
        {
            get => new PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set => GetFillFormat().GradientStops[2].Color.SetColor(value);
        }

        public override string Text
        {
            get => GetTextRange().Text;
            // Assigning Text replaces the whole content of the text frame's range.
            set => GetTextRange().Text = value;
        }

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
        #endregion

        public override bool HasText()
        {
            return _shape.HasText();
        }

        public override MsoTriState WordWrap
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public override MsoAutoSize AutoSize
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public override object TextFrameAutoSize
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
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

        public override float Adjustments1
        {
            // Adjustments is indexed from 1, so this is the shape's first adjustment value. What
            // that value controls depends on the AutoShapeType.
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

        public override PuColor ShadowForeColorRgb
        {
            // Shadow color follows the same PuColor/RGB pattern as line and fill, writing through
            // SetColor.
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

        public override MsoShapeType Type
        {
            get => _shape.Type;
        }

        public override object Parent
        {
            get => _shape.Parent;
        }

        public override OfficeApplication OfficeApplication => OfficeApplication.Word;

        public override void Delete()
        {
            // Removes the shape from the document. The wrapper and its cached format objects keep
            // their references to the removed shape.
            _shape.Delete();
        }

        public override void Select(bool shouldReplace = true)
        {
            try
            {
                // Hidden shapes are skipped, based on the cached Visible value. shouldReplace true
                // replaces the current selection; false adds this shape to it. Any error from Word
                // is logged and not rethrown.
                if (Visible == MsoTriState.msoTrue)
                {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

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

        public override object UnGroup()
        {
            // Returns Word's ungroup result, a ShapeRange of the freed shapes, typed as object.
            // This wrapper's GroupItems list is not rebuilt.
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

        public override void FillSolid()
        {
            // Calls Solid on the shape's Fill directly, not through the cached FillFormat.
            _shape.Fill.Solid();
        }

        /// <summary>
        /// The connected shape and the connection site are passed to Word.
        /// </summary>
        public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
        {
            // The cast expects connectedShape to wrap a Word Shape, as a WordShape does. The
            // connection site number is passed through unchanged.
            _shape.ConnectorFormat.BeginConnect((Shape)connectedShape.Shape, connectionSite);
        }

        public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
        {
            // Mirrors BeginConnect for the connector's end point, with the same requirement on
            // connectedShape.
            _shape.ConnectorFormat.EndConnect((Shape)connectedShape.Shape, connectionSite);
        }

        public override void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        public WordShape(Shape shape)
        {
            // Name and visibility are captured here for the change-only setters.
            // CreateChildrenShapes reads _shape, so it must run after _shape is assigned.
            _shape = shape;
            _name = _shape.Name;
            _visible = _shape.Visible;
            // Each child is itself a WordShape, so nested groups are wrapped to their full depth
            // here. For example, a group holding one subgroup of two shapes gets GroupItems with
            // one wrapper, whose own GroupItems has two.
            GroupItems = CreateChildrenShapes();
        }

        private List<OfficeShape> CreateChildrenShapes()
        {
            // A shape that is not a group gets an empty list, not null, so GroupItems can be
            // iterated without a null check.
            if (!_shape.IsGroup())
            {
                return new List<OfficeShape>();
            }

            var items = new List<OfficeShape>();
            foreach (Shape shapeItem in _shape.GroupItems)
            {
                items.Add(new WordShape(shapeItem));
            }

            return items;
        }

    }
}
