/*
 * Wraps one PowerPoint interop Shape behind the OfficeShape contract, so shared code can read and
 * change geometry, line, fill, text, 3-D, shadow and connector settings without touching
 * PowerPoint types. Most properties forward straight to the live COM shape. The sub-objects for
 * text, line, fill, 3-D and shadow are fetched once on first use and then reused. Name and Visible
 * are read once at construction and cached, and writes go to PowerPoint only when the value
 * changes. For a group, construction also wraps each member shape, so GroupItems is ready without
 * further calls.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Ppt;
using System;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using PuCommon.Model.Helpers;
using System.Collections.Generic;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using TextFrame = Microsoft.Office.Interop.PowerPoint.TextFrame;
using LineFormat = Microsoft.Office.Interop.PowerPoint.LineFormat;
using FillFormat = Microsoft.Office.Interop.PowerPoint.FillFormat;
using ThreeDFormat = Microsoft.Office.Interop.PowerPoint.ThreeDFormat;
using ShadowFormat = Microsoft.Office.Interop.PowerPoint.ShadowFormat;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model {
    public class PptShape : OfficeShape {
        private readonly Shape _shape;
        /// <summary>
        /// Each of these COM sub-objects starts null and is filled by its Get method on first use.
        /// None is ever reset, so later calls reuse the object fetched first.
        /// </summary>
        private TextFrame _textFrame;
        private TextFrame2 _textFrame2;
        private LineFormat _lineFormat;
        private FillFormat _fillFormat;
        private TextRange2 _textRange2;
        private TextRange2 _textRange2Characters;
        private ThreeDFormat _threeDFormat;
        private ShadowFormat _shadowFormat;
        /// <summary>
        /// _name and _visible mirror the shape's Name and Visible as read at construction or as
        /// last set through this wrapper; their getters never query PowerPoint again.
        /// </summary>
        private string _name;
        private MsoTriState _visible;

        /// <summary>
        /// The shape is stored first because the reads below and CreateChildrenShapes all go
        /// through _shape. Building the children here wraps a group's members, and through their
        /// own constructors any members below them, as soon as the group is wrapped.
        /// </summary>
        public PptShape(Shape shape) {
            _shape = shape;
            _name = _shape.Name;
            _visible = _shape.Visible;
            GroupItems = CreateChildrenShapes();
        }

        /// <summary>
        /// The raw interop Shape is exposed as object, so OfficeShape stays free of PowerPoint
        /// types; the connector methods cast it back.
        /// </summary>
        public override object Shape => _shape;

        /// <summary>
        /// ??= fetches from PowerPoint only while the field is null. The legacy TextFrame serves
        /// bold, italic, size, word wrap and the PpAutoSize setting, while TextFrame2 serves the
        /// other text settings.
        /// </summary>
        TextFrame GetTextFrame() => _textFrame ??= _shape.TextFrame;
        TextFrame2 GetTextFrame2() => _textFrame2 ??= _shape.TextFrame2;
        LineFormat GetLineFormat() => _lineFormat ??= _shape.Line;
        FillFormat GetFillFormat() => _fillFormat ??= _shape.Fill;
        /// <summary>
        /// Built on GetTextFrame2, so asking for the text range also caches the TextFrame2 if it
        /// was not fetched yet.
        /// </summary>
        TextRange2 GetTextRange2() => _textRange2 ??= GetTextFrame2().TextRange;
        /// <summary>
        /// This second range is cached separately and is the one used for Text, FontFillForeColor
        /// and FontUnderlineStyle, whereas ParagraphFormatAlignment uses the range from
        /// GetTextRange2.
        /// </summary>
        TextRange2 GetTextRange2Characters() => _textRange2Characters ??= GetTextRange2()[-1, -1];
        ThreeDFormat GetThreeDFormat() => _threeDFormat ??= _shape.ThreeD;
        ShadowFormat GetShadowFormat() => _shadowFormat ??= _shape.Shadow;


        public override string Name
        {
            get => _name;
            set
            {
                // Comparing first skips the COM write when nothing changes. For example, setting
                // "Box" on a wrapper whose cached name is already "Box" touches nothing in
                // PowerPoint.
                if (value != _name) {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        public override int Id => _shape.Id;

        public override float Left
        {
            get => _shape.Left;
            set => _shape.Left = value;
        }

        /// <summary>
        /// Returns the same live value as the Left getter, just as TopOffice does for Top.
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
        /// Filled once by the constructor and never rebuilt, so ungrouping through this wrapper
        /// leaves the list as it was. For a shape that is not a group, the list is empty, not null.
        /// </summary>
        public override List<OfficeShape> GroupItems { get; }

        public override MsoTriState Visible
        {
            get => _visible;
            set
            {
                // This uses the same change check as Name: PowerPoint is written and the cache
                // updated only when the tri-state differs from the cached one.
                if (value != _visible) {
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
            // The getter wraps ForeColor.RGB in a new PuColor on each read, and the setter hands
            // the PuColor to the SetColor helper; the other color properties below follow the same
            // pattern.
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set => GetLineFormat().ForeColor.SetColor(value);
        }

        public override PuColor FillForeColor
        {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set => GetFillFormat().ForeColor.SetColor(value);
        }

        public override PuColor FontFillForeColor
        {
            get => new PuColor(GetTextRange2Characters().Font.Fill.ForeColor.RGB);
            set => GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value);
        }

        /// <summary>
        /// FontBold, FontItalic and FontSize read TextFrame.TextRange on each call; only the
        /// TextFrame is cached, and the TextRange is fetched fresh.
        /// </summary>
        public override MsoTriState FontBold
        {
            get => GetTextFrame().TextRange.Font.Bold;
            set => GetTextFrame().TextRange.Font.Bold = value;
        }

        public override MsoTriState FontItalic
        {
            get => GetTextFrame().TextRange.Font.Italic;
            set => GetTextFrame().TextRange.Font.Italic = value;
        }

        public override float FontSize
        {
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
            // GradientStops is indexed from 1, so this is the first stop and
            // FillGradientStops2Color is the second. A fill with fewer stops makes the COM call
            // fail.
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
            get => GetTextRange2Characters().Text;
            set => GetTextRange2Characters().Text = value;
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

        public override bool HasText() => _shape.HasText();

        public override MsoTriState WordWrap
        {
            get => GetTextFrame().WordWrap;
            set => GetTextFrame().WordWrap = value;
        }

        /// <summary>
        /// AutoSize goes through TextFrame2 with MsoAutoSize, while TextFrameAutoSize below goes
        /// through the legacy TextFrame with PpAutoSize; they are separate entry points over the
        /// two text object models.
        /// </summary>
        public override MsoAutoSize AutoSize
        {
            get => GetTextFrame2().AutoSize;
            set => GetTextFrame2().AutoSize = value;
        }

        public override object TextFrameAutoSize
        {
            get => GetTextFrame().AutoSize;
            // The setter unboxes value as PpAutoSize, so it must hold that enum or a boxed value
            // of its underlying integer type; anything else throws InvalidCastException. The
            // getter returns the PpAutoSize boxed.
            set => GetTextFrame().AutoSize = (PpAutoSize)value;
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
            // Adjustments is also indexed from 1, so this reads and writes the shape's first
            // adjustment value.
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

        public override MsoShapeType Type => _shape.Type;

        public override object Parent => _shape.Parent;

        /// <summary>
        /// Fixed to PowerPoint, so shared code can branch on the host without inspecting the COM
        /// object.
        /// </summary>
        public override OfficeApplication OfficeApplication => OfficeApplication.PowerPoint;

        public override void Delete()
        {
            _shape.Delete();
        }

        public override void Select(bool shouldReplace = true)
        {
            // The visibility test uses the cached _visible, so a shape hidden at construction or
            // through this wrapper is skipped without notice. When shouldReplace is true, the
            // shape replaces the current selection; when false, it is added to it. Any exception
            // from PowerPoint is logged and swallowed, so callers never see a failed selection.
            try {
                if (Visible == MsoTriState.msoTrue) {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
            }
        }

        public override bool HasAlternativeTextKey(string key) => _shape.HasAlternativeTextKey(key);

        public override void SetAlternativeTextKeyValue(string key, string value) =>
            _shape.SetAlternativeTextKeyValue(key, value);

        public override string GetAlternativeTextValue(string key) => _shape.GetAlternativeTextValue(key);

        public override void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        public override bool IsGroup() => _shape.IsGroup();

        public override object UnGroup()
        {
            // Returns PowerPoint's ShapeRange of the former members as object; this wrapper's
            // GroupItems and cached state are not updated.
            return _shape.Ungroup();
        }

        public override bool HasFill() => _shape.HasFill();

        public override bool HasLine() => _shape.HasLine();

        public override void FillSolid()
        {
            GetFillFormat().Solid();
        }

        public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
        {
            // The as cast yields null when connectedShape wraps anything other than a PowerPoint
            // Shape, and that null is passed to BeginConnect. connectionSite is forwarded
            // unchanged, as it is for EndConnect.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public override void RemoveShapeEffects() => _shape.RemoveShapeEffects();

        public override void RemoveMargins() => _shape.RemoveMargins();

        /// <summary>
        /// Returns a fresh empty list for a shape that is not a group. For a group, each member
        /// from GroupItems gets its own PptShape, whose constructor repeats this step for that
        /// member.
        /// </summary>
        List<OfficeShape> CreateChildrenShapes()
        {
            if (!_shape.IsGroup()) return new List<OfficeShape>();
            var childrenList = new List<OfficeShape>();
            foreach (Shape item in _shape.GroupItems) {
                childrenList.Add(new PptShape(item));
            }

            return childrenList;
        }
    }
}
