/*
 * Wraps one PowerPoint interop Shape so callers can read and change its geometry, text, fill,
 * line, shadow, 3D, callout and z-order through one object. Most changes are first recorded
 * through the undo service. Sub-objects such as the text frame, text ranges, paragraph, line,
 * fill, shadow and 3D formats are fetched from COM on first use and kept in fields, and later
 * accessors reuse that same instance. Most setters call SaveState on the undo service and then
 * write to Office. A few operations, such as ZOrder, Duplicate, Copy and GroupWith, change or
 * create shapes without taking a snapshot. Name and Visible are captured once in the constructor
 * and served from that snapshot, while every other getter reads Office on each call.
 */
using PuOfficeComWrapper.Office;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.COM.Ppt.Gradients;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

using ZaltaVan.Model;
using ZaltaVan.Model.Ppt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace PuOfficeComWrapper.Ppt {
    /// <summary>
    /// Wrapper for PowerPoint Shape
    /// Provides easier access to frequently used values and methods
    /// </summary>
    public partial class PptShape : IOfficeShape, IMinimalShape, IPptShapePictures {

        #region Private fields

        /// <summary>
        /// COM object
        /// </summary>
        readonly Microsoft.Office.Interop.PowerPoint.Shape _shape;
        /// <summary>
        /// These are lazily filled caches for Office sub-objects. Each one is read from _shape, or
        /// from another cached object, the first time its Get method runs. Nothing here reassigns
        /// them afterwards, so all accessors of a format share one COM reference for the life of
        /// the wrapper.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.TextFrame _textFrame;
        Microsoft.Office.Interop.PowerPoint.TextFrame2 _textFrame2;
        Microsoft.Office.Interop.PowerPoint.LineFormat _lineFormat;
        Microsoft.Office.Interop.PowerPoint.FillFormat _fillFormat;
        Microsoft.Office.Core.FillFormat _fontFillFormat;
        Microsoft.Office.Core.TextRange2 _textRange2;
        Microsoft.Office.Core.TextRange2 _textRange2Characters;
        Microsoft.Office.Interop.PowerPoint.ThreeDFormat _threeDFormat;
        Microsoft.Office.Interop.PowerPoint.ShadowFormat _shadowFormat;
        Microsoft.Office.Interop.PowerPoint.TextRange _textRange;
        Microsoft.Office.Interop.PowerPoint.ParagraphFormat _paragraphFormat;
        Microsoft.Office.Interop.PowerPoint.CalloutFormat _calloutFormat;
        FillGradientPpt _fillGradientPpt;
        FontFillGradientPpt _fontFillGradientPpt;
        /// <summary>
        /// The undo service is passed on to every wrapper this class creates: group items,
        /// gradients, adjustments, chart, tags, table, text ranges and shape ranges.
        /// </summary>
        readonly IOfficeUndoService _undoService;
        /// <summary>
        /// _name and _visible are snapshots taken in the constructor. The Name and Visible getters
        /// return them instead of asking Office, and only their own setters update them.
        /// </summary>
        string _name;
        /// <summary>
        /// Holds wrappers for the group's items. It is built on the first read of
        /// GroupItemsOfficeShape and set back to null by UnGroup.
        /// </summary>
        List<IOfficeShape> _groupItemsOffice;
        Microsoft.Office.Core.MsoTriState _visible;
        /// <summary>
        /// These wrappers are created on first access from the matching shape member and then
        /// reused, so _shape.Chart or _shape.Table is touched only when that property is read.
        /// </summary>
        PptAdjustments _pptAdjustments;
        PptChart _pptChart;
        PptTags _pptTags;
        PptTable _table;

        #endregion

        #region Constructors

        /// <summary>
        /// Construct a PptShape wrapper for the supplied shape.
        /// </summary>
        public PptShape(Microsoft.Office.Interop.PowerPoint.Shape shape, IOfficeUndoService undoService) {
            // Reading Name and Visible here means the COM shape must be usable when the wrapper is
            // built. Renames or visibility changes made to the shape outside this wrapper are not
            // seen later by Name or Visible.
            _shape = shape;
            _name = _shape.Name;
            _visible = _shape.Visible;
            _undoService = undoService;
        }

        #endregion

        #region Public properties and methods




        #region Shape

        /// <summary>
        /// native shape is present for transition to Geometry model
        /// it will be removed later
        /// </summary>
        public object Shape => _shape;

        /// <summary>
        /// Gives typed access to the same COM object that Shape exposes as object.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Shape InteropShape => _shape;

        #endregion



        #region TextFrame

        Microsoft.Office.Interop.PowerPoint.TextFrame GetTextFrame() {
            // Returns the cached text frame, fetching shape.TextFrame on the first call only. The
            // ?? assignment stores the value and returns it in one step.
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        #endregion



        #region TextRange

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.TextRange GetTextRange() {
            // Built on GetTextFrame, so the first call here also fills the text frame cache.
            // TextFrameText, Paragraphs, Runs, PptTextRange and the Font properties all read
            // through this one range.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        #endregion



        #region ParagraphFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.ParagraphFormat GetParagraphFormat() {
            // Chained off the cached text range. Every ParagraphFormat property and the shorter
            // LineRule and Space properties further down write through this same instance.
            return _paragraphFormat ?? (_paragraphFormat = GetTextRange().ParagraphFormat);
        }

        #endregion



        #region TextFrame2

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.TextFrame2 GetTextFrame2() {
            // TextFrame2 is cached separately from TextFrame because the class uses both object
            // models, choosing per property which one to go through.
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        #endregion



        #region LineFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.LineFormat GetLineFormat() {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        #endregion



        #region FillFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.FillFormat GetFillFormat() {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }

        #endregion



        #region FontFillFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Core.FillFormat GetFontFillFormat() {
            // The font fill comes from the whole TextRange2 of the frame, not from the Characters
            // range used by FontFillForeColor, so the two paths hold separate COM objects.
            return _fontFillFormat ?? (_fontFillFormat = GetTextRange2().Font.Fill);
        }

        #endregion



        #region TextRange2

        /// <summary>
        /// cached
        /// </summary>
        TextRange2 GetTextRange2() {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        #endregion



        #region Font

        /// <summary>
        /// cached
        /// </summary>
        TextRange2 GetTextRange2Characters() {
            // Passes -1 for both start and length, the same defaults that Runs, Runs2 and
            // Paragraphs use here. Text, FontFillForeColor and FontUnderlineStyle go through this
            // range.
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().get_Characters(-1, -1));
        }

        #endregion



        #region ThreeDFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.ThreeDFormat GetThreeDFormat() {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }

        #endregion



        #region ShadowFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.ShadowFormat GetShadowFormat() {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }

        #endregion



        #region CalloutFormat

        /// <summary>
        /// cached
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.CalloutFormat GetCalloutFormat() {
            return _calloutFormat ?? (_calloutFormat = _shape.Callout);
        }

        #endregion



        #region FillGradient

        /// <summary>
        /// Supplies the fill gradient wrapper behind FillGradient.
        /// </summary>
        FillGradientPpt GetFillGradient() {
            if (_fillGradientPpt != null)
                return _fillGradientPpt;

            // When FillType is not msoFillGradient, the method returns null without caching, so
            // the fill type is asked again on the next call. Once a wrapper is built, it is
            // returned on every later call without rechecking the fill type.
            return FillType != MsoFillType.msoFillGradient
                     ? null
                     : _fillGradientPpt = new FillGradientPpt(GetFillFormat(), _undoService);
        }

        #endregion



        #region FontFillGradientPpt

        FontFillGradientPpt GetFontFillGradient() {
            if (_fontFillGradientPpt != null)
                return _fontFillGradientPpt;

            // Follows the same rule as GetFillGradient, but checks FontFillType. That property
            // reads the font fill type live rather than through _fontFillFormat.
            return FontFillType != MsoFillType.msoFillGradient
                     ? null
                     : _fontFillGradientPpt = new FontFillGradientPpt(GetFontFillFormat(), _undoService);
        }

        #endregion



        /// <summary>
        /// Name of the shape
        /// </summary>
        public string Name {
            get => _name;
            // An unchanged name returns before SaveState, so assigning the current name leaves no
            // undo step. For example, setting "Box" on a shape cached as "Box" does nothing, while
            // "Box 2" saves state, renames in Office and then updates the cache.
            set {
                if (value == _name)
                    return;

                _undoService.SaveState();
                _shape.Name = value;
                _name = value;
            }
        }

        /// <summary>
        /// lower case
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id => _shape.Id;

        public float Left {
            get => _shape.Left;
            // Unlike Name and Visible, the position and size setters save state on every
            // assignment, even when the new value equals the old one.
            set {
                _undoService.SaveState();
                _shape.Left = value;
            }
        }

        /// <summary>
        /// Same live read as Left, but with no setter, so nothing is recorded for undo.
        /// </summary>
        public float LeftOffice => _shape.Left;

        public float Top {
            get => _shape.Top;
            set {
                _undoService.SaveState();
                _shape.Top = value;
            }
        }

        public float TopOffice => _shape.Top;

        public float Width {
            get => _shape.Width;
            set {
                _undoService.SaveState();
                _shape.Width = value;
            }
        }

        public float Height {
            get => _shape.Height;
            set {
                _undoService.SaveState();
                _shape.Height = value;
            }
        }

        /// <summary>
        /// list of the first layer items only
        /// </summary>
        public List<IOfficeShape> GroupItemsOfficeShape {
            // The first call chooses between group and non-group: a group gets one new PptShape
            // per GroupItems entry, and a non-group gets an empty list. Either list is cached and
            // the same instance is returned until UnGroup clears it.
            get {
                if (_groupItemsOffice != null)
                    return _groupItemsOffice;

                if (_shape.IsGroup()) {
                    // Each item is wrapped with this wrapper's undo service, so the children share
                    // its undo handling.
                    var toAdd = _shape.GroupItems.Cast<Shape>().Select(shape => new PptShape(shape,_undoService));
                    _groupItemsOffice = new List<IOfficeShape>(toAdd);
                }
                else {
                    _groupItemsOffice = new List<IOfficeShape>();
                }
                return _groupItemsOffice;
            }
        }

        /// <summary>
        /// used in Resize
        /// will be removed later
        /// </summary>
        public PptShapeCollection GroupItems =>
            new PptShapeCollection(_shape.GroupItems.Cast<Shape>()
                .Select(shape => new PptShape(shape, _undoService)));

        /// <summary>
        /// The getter returns the constructor snapshot, not a fresh Office read. Select relies on
        /// this cached value.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState Visible {
            get => _visible;
            set {
                // Compared against the snapshot, so an unchanged value skips both SaveState and
                // the COM write.
                if (value == _visible)
                    return;

                _undoService.SaveState();
                _shape.Visible = value;
                _visible = value;
            }
        }

        #region LineFormat

        /// <summary>
        /// Line properties all go through GetLineFormat, so the first line access fetches
        /// shape.Line once for this wrapper.
        /// </summary>
        public MsoTriState LineVisible {
            get => GetLineFormat().Visible;
            set {
                _undoService.SaveState();
                GetLineFormat().Visible = value;
            }
        }

        public Single LineTransparency {
            get => GetLineFormat().Transparency;
            set {
                _undoService.SaveState();
                GetLineFormat().Transparency = value;
            }
        }

        public Single LineWeight {
            get => GetLineFormat().Weight;
            set {
                _undoService.SaveState();
                GetLineFormat().Weight = value;
            }
        }
        #endregion

        #region FillFormat

        public MsoTriState FillVisible {
            get => GetFillFormat().Visible;
            set {
                _undoService.SaveState();
                GetFillFormat().Visible = value;
            }
        }

        /// <summary>
        /// Read live through the cached fill format. GetFillGradient uses it to decide whether a
        /// gradient wrapper may be made.
        /// </summary>
        public Microsoft.Office.Core.MsoFillType FillType => GetFillFormat().Type;

        /// <summary>
        /// Goes through GetTextRange2().Font.Fill on every read instead of the cached
        /// _fontFillFormat, so it asks Office for a new font fill object each time.
        /// </summary>
        public Microsoft.Office.Core.MsoFillType FontFillType => GetTextRange2().Font.Fill.Type;

        /// <summary>
        /// Is null whenever GetFillGradient finds no gradient fill and none was cached before.
        /// </summary>
        public FillGradientPpt FillGradient => GetFillGradient();

        public FontFillGradientPpt FontFillGradient => GetFontFillGradient();

        public Single FillTransparency {
            get => GetFillFormat().Transparency;
            set {
                _undoService.SaveState();
                GetFillFormat().Transparency = value;
            }
        }

        #endregion



        #region LineFormat color

        public PuColor LineForeColor {
            // Wraps the RGB integer that Office reports in a PuColor. CanGetLineForeColorRgb is
            // the companion check on the same ForeColor object.
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set {
                _undoService.SaveState();
                // SetColor is an extension on the Office color format that takes a PuColor; the
                // undo snapshot is taken before it runs.
                GetLineFormat().ForeColor.SetColor(value);
            }
        }

        public bool CanGetLineForeColorRgb() => GetLineFormat().ForeColor.CanGetRgb();

        #endregion





        #region Arrowhead style

        /// <summary>
        /// BeginArrowheadStyle and EndArrowheadStyle address the same LineFormat members as
        /// LineBeginArrowheadStyle and LineEndArrowheadStyle further down.
        /// </summary>
        public MsoArrowheadStyle BeginArrowheadStyle {
            get => GetLineFormat().BeginArrowheadStyle;
            set {
                _undoService.SaveState();
                GetLineFormat().BeginArrowheadStyle = value;
            }
        }

        public MsoArrowheadStyle EndArrowheadStyle {
            get => GetLineFormat().EndArrowheadStyle;
            set {
                _undoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        #endregion



        #region FillFormat color

        public PuColor FillForeColor {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set {
                _undoService.SaveState();
                GetFillFormat().ForeColor.SetColor(value);
            }
        }

        public PuColor FillBackColor {
            get => new PuColor(GetFillFormat().BackColor.RGB);
            set {
                _undoService.SaveState();
                GetFillFormat().BackColor.SetColor(value);
            }
        }

        /// <summary>
        /// The fore and back color checks each query their own color object of the cached fill
        /// format.
        /// </summary>
        public bool CanGetFillForeColorRgb() => GetFillFormat().ForeColor.CanGetRgb();

        public bool CanGetFillBackColorRgb() => GetFillFormat().BackColor.CanGetRgb();

        #endregion



        #region FileFormat Font color

        public PuColor FontFillForeColor {
            // Uses the TextRange2 Characters range, while FontColor below uses the older TextRange
            // font object.
            get => new PuColor(GetTextRange2Characters().Font.Fill.ForeColor.RGB);
            set {
                _undoService.SaveState();
                GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value);
            }
        }

        #endregion



        #region Font

        public MsoTriState FontBold {
            // These font properties use the TextRange object model through GetTextRange.
            // FontUnderlineStyle and FontFillForeColor use TextRange2 instead.
            get => GetTextRange().Font.Bold;
            set {
                _undoService.SaveState();
                GetTextRange().Font.Bold = value;
            }
        }

        public MsoTriState FontItalic {
            get => GetTextRange().Font.Italic;
            set {
                _undoService.SaveState();
                GetTextRange().Font.Italic = value;
            }
        }

        public Single FontSize {
            get => GetTextRange().Font.Size;
            set {
                _undoService.SaveState();
                GetTextRange().Font.Size = value;
            }
        }

        public String FontName {
            get => GetTextRange().Font.Name;
            set {
                _undoService.SaveState();
                GetTextRange().Font.Name = value;
            }
        }

        public MsoTriState FontUnderline {
            get => GetTextRange().Font.Underline;
            set {
                _undoService.SaveState();
                GetTextRange().Font.Underline = value;
            }
        }

        public PuColor FontColor {
            get => new PuColor(GetTextRange().Font.Color.RGB);
            set {
                _undoService.SaveState();
                GetTextRange().Font.Color.SetColor(value);
            }
        }

        public bool CanGetFontColorRgb() => GetTextRange().Font.Color.CanGetRgb();

        #endregion



        #region Font2

        public MsoTextUnderlineType FontUnderlineStyle {
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set {
                _undoService.SaveState();
                GetTextRange2Characters().Font.UnderlineStyle = value;
            }
        }

        #endregion



        #region FillFormat.GradientStops colors

        public PuColor FillGradientStops1Color {
            // Indexes 1 and 2 are Office's 1-based gradient stop positions, so these two
            // properties address the first and second stops of the shape fill.
            get => new PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set {
                _undoService.SaveState();
                GetFillFormat().GradientStops[1].Color.SetColor(value);
            }
        }

        public PuColor FillGradientStops2Color {
            get => new PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set {
                _undoService.SaveState();
                GetFillFormat().GradientStops[2].Color.SetColor(value);
            }
        }

        #endregion



        #region TextFrame2

        /// <summary>
        /// used in PpCapital, XY, Repeater
        /// </summary>
        public String Text {
            // Reads and writes the TextRange2 Characters range. TextFrameText and TextFrame2Text
            // reach the same text through the TextRange and the frame's TextRange2; each setter
            // saves state once before writing.
            get => GetTextRange2Characters().Text;
            set {
                _undoService.SaveState();
                GetTextRange2Characters().Text = value;
            }
        }

        #endregion



        #region ThreeDFormat

        /// <summary>
        /// Gets or sets a value that indicates the type of bevel that is applied to the top of a shape.
        /// </summary>
        public MsoBevelType ThreeDBevelTopType {
            // The bevel properties write through the cached ThreeD format, which is fetched from
            // shape.ThreeD on first use.
            get => GetThreeDFormat().BevelTopType;
            set {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopType = value;
            }
        }

        /// <summary>
        /// Gets or sets the height, in points, of the bevel at the top of the specified shape
        /// </summary>
        public Single ThreeDBevelTopDepth {
            get => GetThreeDFormat().BevelTopDepth;
            set {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopDepth = value;
            }
        }

        /// <summary>
        /// Gets or sets the width, in points, of the bevel on the top of the specified shape
        /// </summary>
        public Single ThreeDBevelTopInset {
            get => GetThreeDFormat().BevelTopInset;
            set {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopInset = value;
            }
        }
        #endregion



        #region LockAspectRatio

        /// <summary>
        /// IsLocked and MoveToShapePosition read this setting to decide how a size is applied.
        /// </summary>
        public MsoTriState LockAspectRatio {
            get => _shape.LockAspectRatio;
            set {
                _undoService.SaveState();
                _shape.LockAspectRatio = value;
            }
        }

        #endregion



        #region TextFrame

        public MsoTriState WordWrap {
            get => GetTextFrame().WordWrap;
            set {
                _undoService.SaveState();
                GetTextFrame().WordWrap = value;
            }
        }
        #endregion



        #region Autosize

        public MsoAutoSize AutoSize {
            // This is the TextFrame2 version, using MsoAutoSize; TextFrameAutoSize exposes the
            // TextFrame version with PpAutoSize.
            get => GetTextFrame2().AutoSize;
            set {
                _undoService.SaveState();
                GetTextFrame2().AutoSize = value;
            }
        }
        #endregion



        #region TextFrame.AutoSize

        public object TextFrameAutoSize {
            get => GetTextFrame().AutoSize;
            set {
                _undoService.SaveState();
                // Value is typed as object and unboxed to PpAutoSize, so any value that cannot be
                // unboxed to that enum, including null, makes the setter throw after the undo
                // snapshot was taken.
                GetTextFrame().AutoSize = (PpAutoSize)value;
            }
        }

        #endregion



        #region AlternativeText

        /// <summary>       
        /// Alternative text of the shape
        /// </summary>
        public string AlternativeText {
            get => _shape.AlternativeText;
            set {
                _undoService.SaveState();
                _shape.AlternativeText = value;
            }
        }

        #endregion



        #region ParagraphFormat2

        /// <summary>
        /// Gets or sets horizontal alignment for the specified paragraphs
        /// </summary>
        public MsoParagraphAlignment ParagraphFormatAlignment2 {
            // Uses the TextRange2 paragraph format, taken anew from the cached range on each
            // access. ParagraphFormatAlignment goes through the cached PowerPoint ParagraphFormat
            // instead.
            get => GetTextRange2().ParagraphFormat.Alignment;
            set {
                _undoService.SaveState();
                GetTextRange2().ParagraphFormat.Alignment = value;
            }
        }

        /// <summary>
        /// Gets or sets vertical alignment for text shape
        /// this is common to all shapes that contains text
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor2 {
            // VerticalAnchor2 and HorizontalAnchor2 use TextFrame2, while VerticalAnchor and
            // HorizontalAnchor further down reach the anchors through TextFrame.
            get => GetTextFrame2().VerticalAnchor;
            set {
                _undoService.SaveState();
                GetTextFrame2().VerticalAnchor = value;
            }
        }

        /// <summary>
        /// Gets or sets horizontal alignment for text shape
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor2 {
            get => GetTextFrame2().HorizontalAnchor;
            set {
                _undoService.SaveState();
                GetTextFrame2().HorizontalAnchor = value;
            }
        }

        #endregion


        #region ParagraphFormat

        /// <summary>
        /// same in office
        /// </summary>
        public PpParagraphAlignment ParagraphFormatAlignment {
            get => GetParagraphFormat().Alignment;
            set {
                _undoService.SaveState();
                GetParagraphFormat().Alignment = value;
            }
        }

        /// <summary>
        /// True to match the spacing between lines with that specified in the font definition 
        /// </summary>
        public MsoTriState ParagraphFormatLineRuleWithin {
            get => GetParagraphFormat().LineRuleWithin;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleWithin = value;
            }
        }

        /// <summary>
        /// space between lines
        /// </summary>
        public float ParagraphFormatSpaceWithin {
            // Office reads this number in lines when LineRuleWithin is true and in points
            // otherwise, so the rule decides what a given value means.
            get => GetParagraphFormat().SpaceWithin;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceWithin = value;
            }
        }

        /// <summary>
        /// True to specify the space before each paragraph using Lines as the unit of measure
        /// </summary>
        public MsoTriState ParagraphFormatLineRuleBefore {
            get => GetParagraphFormat().LineRuleBefore;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleBefore = value;
            }
        }

        /// <summary>
        /// space between paragraphs
        /// </summary>
        public float ParagraphFormatSpaceBefore {
            // The unit of SpaceBefore follows LineRuleBefore in the same way, and SpaceAfter
            // follows LineRuleAfter.
            get => GetParagraphFormat().SpaceBefore;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceBefore = value;
            }
        }

        /// <summary>
        /// True to specify the space before each paragraph using Lines as the unit of measure
        /// </summary>
        public MsoTriState ParagraphFormatLineRuleAfter {
            get => GetParagraphFormat().LineRuleAfter;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleAfter = value;
            }
        }

        /// <summary>
        /// space between paragraphs
        /// </summary>
        public float ParagraphFormatSpaceAfter {
            get => GetParagraphFormat().SpaceAfter;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceAfter = value;
            }
        }

        /// <summary>
        /// Gets or sets vertical alignment for text shape
        /// this is common to all shapes that contains text
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor {
            get => GetTextFrame().VerticalAnchor;
            set {
                _undoService.SaveState();
                GetTextFrame().VerticalAnchor = value;
            }
        }

        /// <summary>
        /// Gets or sets horizontal alignment for text shape
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor {
            get => GetTextFrame().HorizontalAnchor;
            set {
                _undoService.SaveState();
                GetTextFrame().HorizontalAnchor = value;
            }
        }

        #endregion



        #region Adjustments

        /// <summary>
        /// Built once from shape.Adjustments and exposed through the PuAdjustments type.
        /// HasAdjustments answers whether the shape offers adjustments at all.
        /// </summary>
        public PuAdjustments Adjustments => _pptAdjustments ?? (_pptAdjustments = new PptAdjustments(_shape.Adjustments,_undoService));

        #endregion



        #region LineDashStyle

        /// <summary>
        /// Gets or sets one of the MsoLineDashStyle constants that specifies the dash style for the specified line.
        /// </summary>
        public MsoLineDashStyle LineDashStyle {
            get => GetLineFormat().DashStyle;
            set {
                _undoService.SaveState();
                GetLineFormat().DashStyle = value;
            }
        }

        #endregion



        #region LineBeginArrowheadStyle

        /// <summary>
        /// Return or set the head style for a selected line
        /// </summary>
        public MsoArrowheadStyle LineBeginArrowheadStyle {
            get => GetLineFormat().BeginArrowheadStyle;
            set {
                _undoService.SaveState();
                GetLineFormat().BeginArrowheadStyle = value;
            }
        }

        /// <summary>
        /// Return or set the tail style for a selected line
        /// </summary>
        public MsoArrowheadStyle LineEndArrowheadStyle {
            get => GetLineFormat().EndArrowheadStyle;
            set {
                _undoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        #endregion



        #region 3DFormat

        /// <summary>
        /// The lighting properties, like the bevel ones, share the cached ThreeD format and save
        /// state before each write.
        /// </summary>
        public MsoPresetLightingDirection ThreeDPresetLightingDirection {
            get => GetThreeDFormat().PresetLightingDirection;
            set {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingDirection = value;
            }
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness {
            get => GetThreeDFormat().PresetLightingSoftness;
            set {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingSoftness = value;
            }
        }

        public MsoLightRigType ThreeDPresetLighting {
            get => GetThreeDFormat().PresetLighting;
            set {
                _undoService.SaveState();
                GetThreeDFormat().PresetLighting = value;
            }
        }

        public Single ThreeDLightAngle {
            get => GetThreeDFormat().LightAngle;
            set {
                _undoService.SaveState();
                GetThreeDFormat().LightAngle = value;
            }
        }
        #endregion



        #region ShadowFormat

        /// <summary>
        /// The shadow properties share the cached ShadowFormat. The color is wrapped in a PuColor
        /// the same way as the fill and line colors.
        /// </summary>
        public PuColor ShadowForeColorRgb {
            get => new PuColor(GetShadowFormat().ForeColor.RGB);
            set {
                _undoService.SaveState();
                GetShadowFormat().ForeColor.SetColor(value);
            }
        }

        public Single ShadowTransparency {
            get => GetShadowFormat().Transparency;
            set {
                _undoService.SaveState();
                GetShadowFormat().Transparency = value;
            }
        }

        public float ShadowSize {
            get => GetShadowFormat().Size;
            set {
                _undoService.SaveState();
                GetShadowFormat().Size = value;
            }
        }

        public Single ShadowBlur {
            get => GetShadowFormat().Blur;
            set {
                _undoService.SaveState();
                GetShadowFormat().Blur = value;
            }
        }

        public Single ShadowOffsetX {
            get => GetShadowFormat().OffsetX;
            set {
                _undoService.SaveState();
                GetShadowFormat().OffsetX = value;
            }
        }

        public Single ShadowOffsetY {
            get => GetShadowFormat().OffsetY;
            set {
                _undoService.SaveState();
                GetShadowFormat().OffsetY = value;
            }
        }

        #endregion




        #region AutoShapeType

        /// <summary>
        /// Returns the Microsoft PowerPoint autoshape type associated with the shape.
        /// </summary>
        public MsoAutoShapeType AutoShapeType {
            // Read and written on the shape itself rather than through a cached sub-object.
            get => _shape.AutoShapeType;
            set {
                _undoService.SaveState();
                _shape.AutoShapeType = value;
            }
        }

        #endregion



        #region TextFrame

        /// <summary>
        /// Returns the text that's contained in the shape
        /// </summary>
        public string TextFrameText {
            get => GetTextRange().Text;
            set {
                _undoService.SaveState();
                GetTextRange().Text = value;
            }
        }

        #endregion





        #region TextFrame2

        /// <summary>
        /// TextFrame2.TextRange.Text
        /// </summary>
        public String TextFrame2Text {
            // Takes GetTextFrame2().TextRange anew on each access instead of using the cached
            // _textRange2.
            get => GetTextFrame2().TextRange.Text;
            set {
                _undoService.SaveState();
                GetTextFrame2().TextRange.Text = value;
            }
        }
        #endregion



        /// <summary>
        /// as supplied by Microsoft
        /// </summary>
        public void Select(bool shouldReplace = true) {
            // Returns quietly when the cached Visible is not msoTrue, so a shape hidden through
            // this wrapper is not selected.
            try {
                if (Visible != MsoTriState.msoTrue)
                    return;

                // When shouldReplace is true, msoTrue replaces the current selection; when false,
                // msoFalse adds this shape to the existing selection.
                _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
            }
            catch (Exception ex) {
                // A COM exception from selecting is logged through LogHelper and not rethrown, so
                // callers cannot tell whether the selection happened.
                LogHelper.Error(ex);
            }
        }

        #region Chart

        /// <summary>
        /// Shape chart
        /// </summary>
        public PptChart Chart => _pptChart ?? (_pptChart = new PptChart(_shape.Chart, _undoService));

        #endregion



        #region Tag

        /// <summary>
        /// shape Tags
        /// </summary>
        public PptTags Tags => _pptTags ?? (_pptTags = new PptTags(_shape.Tags, _undoService));

        #endregion




        /// <summary>
        /// TextFrame Margin Top
        /// </summary>
        public float MarginTop {
            // The four text margins go through the cached TextFrame and save state before each
            // write.
            get => GetTextFrame().MarginTop;
            set {
                _undoService.SaveState();
                GetTextFrame().MarginTop = value;
            }
        }

        /// <summary>
        /// TextFrame Margin Bot
        /// </summary>
        public float MarginBottom {
            get => GetTextFrame().MarginBottom;
            set {
                _undoService.SaveState();
                GetTextFrame().MarginBottom = value;
            }
        }

        /// <summary>
        /// TextFrame Margin Right
        /// </summary>
        public float MarginRight {
            get => GetTextFrame().MarginRight;
            set {
                _undoService.SaveState();
                GetTextFrame().MarginRight = value;
            }
        }

        /// <summary>
        /// TextFrame Margin Left
        /// </summary>
        public float MarginLeft {
            get => GetTextFrame().MarginLeft;
            set {
                _undoService.SaveState();
                GetTextFrame().MarginLeft = value;
            }
        }




        #region TextFrame.ParagraphFormat.LineRuleWithin

        /// <summary>
        /// True to match the spacing between lines with that specified in the font definition 
        /// </summary>
        public MsoTriState LineRuleWithin {
            // This property and the LineRule and Space properties after it repeat the
            // ParagraphFormat ones above under shorter names. Both sets write through the same
            // cached paragraph format.
            get => GetParagraphFormat().LineRuleWithin;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleWithin = value;
            }
        }

        #endregion



        #region TextFrame.ParagraphFormat.SpaceWithin

        /// <summary>
        /// space between lines
        /// </summary>
        public float SpaceWithin {
            get => GetParagraphFormat().SpaceWithin;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceWithin = value;
            }
        }

        #endregion



        #region TextFrame.ParagraphFormat.LineRuleAfter

        /// <summary>
        /// True to specify the space before each paragraph using Lines as the unit of measure
        /// </summary>
        public MsoTriState LineRuleAfter {
            get => GetParagraphFormat().LineRuleAfter;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleAfter = value;
            }
        }

        #endregion



        #region TextFrame.ParagraphFormat.SpaceAfter

        /// <summary>
        /// space between paragraphs
        /// </summary>
        public float SpaceAfter {
            get => GetParagraphFormat().SpaceAfter;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceAfter = value;
            }
        }

        #endregion



        #region TextFrame.ParagraphFormat.LineRuleBefore

        /// <summary>
        /// True to specify the space before each paragraph using Lines as the unit of measure
        /// </summary>
        public MsoTriState LineRuleBefore {
            get => GetParagraphFormat().LineRuleBefore;
            set {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleBefore = value;
            }
        }

        #endregion



        #region TextFrame.ParagraphFormat.SpaceBefore

        /// <summary>
        /// space between paragraphs
        /// </summary>
        public float SpaceBefore {
            get => GetParagraphFormat().SpaceBefore;
            set {
                _undoService.SaveState();
                GetParagraphFormat().SpaceBefore = value;
            }
        }

        #endregion



        #region CalloutFormat

        /// <summary>
        /// shape.Callout.Type
        /// </summary>
        public MsoCalloutType CalloutType {
            // The callout properties go through the cached Callout format, fetched from
            // shape.Callout on first use.
            get => GetCalloutFormat().Type;
            set {
                _undoService.SaveState();
                GetCalloutFormat().Type = value;
            }
        }

        /// <summary>
        /// shape.Callout.Gap
        /// </summary>
        public Single CalloutGap {
            get => GetCalloutFormat().Gap;
            set {
                _undoService.SaveState();
                GetCalloutFormat().Gap = value;
            }
        }

        /// <summary>
        /// shape.Callout.Angle
        /// </summary>
        public MsoCalloutAngleType CalloutAngle {
            get => GetCalloutFormat().Angle;
            set {
                _undoService.SaveState();
                GetCalloutFormat().Angle = value;
            }
        }

        #endregion



        /// <summary>
        /// shape textframe.paragraph
        /// </summary>
        public TextRange Paragraphs(int start = -1, int length = -1) => GetTextRange().Paragraphs(start, length);

        /// <summary>
        /// shape.Type
        /// </summary>
        public MsoShapeType Type => _shape.Type;

        /// <summary>
        /// Returns an Object that represents the parent object of the specified shape
        /// </summary>
        public object Parent => _shape.Parent;

        /// <summary>
        /// Returns Microsoft PowerPoint
        /// </summary>
        public OfficeApplication OfficeApplication => OfficeApplication.PowerPoint;

        /// <summary>
        /// Returns the rotation of the specified shape in PowerPoint.
        /// </summary>
        public float Rotation {
            // Sets an absolute angle, while IncrementRotation adds to the current angle.
            get => _shape.Rotation;
            set {
                _undoService.SaveState();
                _shape.Rotation = value;
            }
        }

        /// <summary>
        /// shape ZOrderPosition
        /// </summary>
        public int ZOrderPosition => _shape.ZOrderPosition;

        /// <summary>
        /// shape.LinkFormat
        /// </summary>
        public LinkFormat LinkFormat => _shape.LinkFormat;

        /// <summary>
        /// Walks up the Parent chain. A Slide is returned, a Shape is stepped through to its own
        /// parent, and any other parent ends the walk with null. For a Shape parent whose parent is
        /// a Slide, the first pass moves to the Slide and the second returns it.
        /// </summary>
        public Slide GetSlide() {
            object item = _shape.Parent;
            while (true) {
                if (item is Slide slide)
                    return slide;

                if (!(item is Shape shape))
                    break;

                item = shape.Parent;
            }

            return null;
        }

        /// <summary>
        /// shape.Delete()
        /// </summary>
        public void Delete() {
            // After this call, the wrapper and its cached sub-objects still hold references to the
            // deleted shape.
            _undoService.SaveState();
            _shape.Delete();
        }




        #region AlternativeText

        /// <summary>
        /// check if the shape AlternativeText contains the key
        /// </summary>
        public bool HasAlternativeTextKey(string key) => _shape.HasAlternativeTextKey(key);

        /// <summary>
        /// Delegates to an extension on the interop shape. Unlike the AlternativeText setter, no
        /// undo state is saved in this wrapper.
        /// </summary>
        public void SetAlternativeTextKeyValue(string key, string value) => _shape.SetAlternativeTextKeyValue(key, value);

        public string GetAlternativeTextValue(string key) => _shape.GetAlternativeTextValue(key);

        #endregion





        /// <summary>
        /// Moves the shape in the z-order without SaveState. MoveBackward and MoveToZOrder call it
        /// in loops, so those moves add no snapshots.
        /// </summary>
        public void ZOrder(MsoZOrderCmd msoZOrderCmd) {
            _shape.ZOrder(msoZOrderCmd);
        }

        public bool IsGroup() => _shape.IsGroup();

        /// <summary>
        /// _shape.Ungroup()
        /// </summary>
        public object UnGroup() {
            // Clears the cached child list before ungrouping, so GroupItemsOfficeShape is rebuilt
            // on its next read. Office's ungroup result is returned unwrapped.
            _undoService.SaveState();
            _groupItemsOffice = null;
            return _shape.Ungroup();
        }

        /// <summary>
        /// Checks if shape has any fill...
        /// </summary>
        public bool HasFill() => _shape.HasFill();

        /// <summary>
        /// Checks if shape has any line...
        /// </summary>
        public bool HasLine() => _shape.HasLine();

        /// <summary>
        /// checks if _shape has TextFrame or TextFrame2 with TextRange and with Text
        /// </summary>
        public bool HasText() => _shape.HasText();

        /// <summary>
        /// checks if _shape has TextFrame or TextFrame2     
        /// </summary>
        public bool HasTextFrame() => _shape.HasTextFrame();

        /// <summary>
        /// gets the fill of the shape as solid
        /// </summary>
        public void FillSolid() {
            _undoService.SaveState();
            GetFillFormat().Solid();
        }

        /// <summary>
        /// gets the fill of the shape as solid
        /// </summary>
        public void FontFillSolid() {
            _undoService.SaveState();
            GetFontFillFormat().Solid();
        }

        /// <summary>
        /// gets the fill of the shape as gradient one color
        /// </summary>
        public void FillOneColorGradient(MsoGradientStyle msoGradientStyle, int variant, Single degree) {
            // Style, variant and degree go straight to Office. A gradient wrapper already cached
            // by GetFillGradient is not rebuilt by these calls.
            _undoService.SaveState();
            GetFillFormat().OneColorGradient(msoGradientStyle, variant, degree);
        }

        /// <summary>
        /// gets the fill of the shape as gradient two colors
        /// </summary>
        public void FillTwoColorGradient(MsoGradientStyle msoGradientStyle, int variant) {
            _undoService.SaveState();
            GetFillFormat().TwoColorGradient(msoGradientStyle, variant);
        }

        public void FillPresetGradient(MsoGradientStyle msoGradientStyle, int variant, MsoPresetGradientType msoPresetGradient) {
            _undoService.SaveState();
            GetFillFormat().PresetGradient(msoGradientStyle, variant, msoPresetGradient);
        }

        /// <summary>
        /// gets the font fill of the shape as gradient one color
        /// </summary>
        public void FontFillOneColorGradient(MsoGradientStyle msoGradientStyle, int variant, Single degree) {
            _undoService.SaveState();
            GetFontFillFormat().OneColorGradient(msoGradientStyle, variant, degree);
        }

        /// <summary>
        /// gets the font fill of the shape as gradient two colors
        /// </summary>
        public void FontFillTwoColorGradient(MsoGradientStyle msoGradientStyle, int variant) {
            _undoService.SaveState();
            GetFontFillFormat().TwoColorGradient(msoGradientStyle, variant);
        }

        public void FontFillPresetGradient(MsoGradientStyle msoGradientStyle, int variant, MsoPresetGradientType msoPresetGradient) {
            _undoService.SaveState();
            GetFontFillFormat().PresetGradient(msoGradientStyle, variant, msoPresetGradient);
        }

        /// <summary>
        /// Connecting two connectors
        /// </summary>
        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite) {
            _undoService.SaveState();
            // The other wrapper's Shape object is cast with as, so a wrapper whose Shape is not a
            // PowerPoint Shape passes null to BeginConnect. connectionSite is handed to Office
            // unchanged.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Shape, connectionSite);
        }

        /// <summary>
        /// Connecting two connectors
        /// </summary>
        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite) {
            _undoService.SaveState();
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Shape, connectionSite);
        }

        /// <summary>
        /// Remove ShapeEffects for the shape
        /// </summary>
        public void RemoveShapeEffects() {
            _undoService.SaveState();
            _shape.RemoveShapeEffects();
        }

        /// <summary>
        /// zero all text margin
        /// </summary>
        public void RemoveMargins() {
            _undoService.SaveState();
            // Delegates to an extension on the interop shape, after one undo snapshot.
            _shape.RemoveMargins();
        }

        /// <summary>
        /// Treats both msoTrue and msoCTrue as locked. msoTrue returns true directly; any other
        /// value returns whether it equals msoCTrue, so msoFalse gives false. LockAspectRatio may
        /// be read from Office twice.
        /// </summary>
        public bool IsLocked() {
            if (LockAspectRatio != MsoTriState.msoTrue)
                return LockAspectRatio == MsoTriState.msoCTrue;

            return true;
        }

        /// <summary>
        /// returns a PptShapeRange
        /// </summary>
        public PptShapeRange Duplicate() {
            // Creates the copy without SaveState and wraps Office's range with the same undo
            // service.
            return new PptShapeRange(_shape.Duplicate(), _undoService);
        }

        public bool IsTitle() => _shape.IsTitle();

        public float GetRotateDelta() => _shape.GetRotateDelta();


        /// <summary>
        /// Unlike ApplyAnimation, which saves state before changing the shape, this call takes no
        /// snapshot.
        /// </summary>
        public void PickupAnimation() {
            _shape.PickupAnimation();
        }

        public void ApplyAnimation() {
            _undoService.SaveState();
            _shape.ApplyAnimation();
        }

        /// <summary>
        /// Looks up this shape's first effect in the given timeline sequence.
        /// </summary>
        public Effect FindFirstAnimation(Sequence sequence) =>
            sequence.FindFirstAnimationFor(_shape);

        /// <summary>
        /// shape textframe.textrange.run
        /// </summary>
        public TextRange Runs(int startIndex = -1, int endIndex = -1) => GetTextRange().Runs(startIndex, endIndex);

        /// <summary>
        /// shape textframe2.textrange.run
        /// </summary>
        public TextRange2 Runs2(int startIndex = -1, int endIndex = -1) => GetTextRange2().get_Runs(startIndex, endIndex);

        public bool IsTable() => _shape.IsTable();

        #region Table

        /// <summary>
        /// shape.Table
        /// </summary>
        public PptTable Table => _table ?? (_table = new PptTable(_shape.Table, _undoService));

        #endregion

        /// <summary>
        /// Delegates to an extension on the interop shape with the given key.
        /// </summary>
        public bool HasTag(string tagKey) => _shape.HasTag(tagKey);

        /// <summary>
        /// Builds the whole GetPictures list just to test for any entry. For groups, this recurses
        /// through each child's HasPictures.
        /// </summary>
        public bool HasPictures() => GetPictures().Any();

        /// <summary>
        /// A shape counts as a picture either by its type or as a picture placeholder, and both
        /// checks run one after the other on every call.
        /// </summary>
        public IEnumerable<Shape> GetPictures() {
            var shapes = new List<Shape>();
            if (_shape.Type == MsoShapeType.msoPicture)
                shapes.Add(_shape);

            if (_shape.IsPlaceholder() && _shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderPicture)
                shapes.Add(_shape);

            // Only groups go on to inspect their children.
            if (!_shape.IsGroup())
                return shapes;

            // Each child that reports pictures adds its own shape, not the pictures it found, so a
            // nested group holding a picture appears as that group. The children are the cached
            // GroupItemsOfficeShape wrappers, cast to PptShape.
            shapes.AddRange(GroupItemsOfficeShape.Cast<PptShape>().Where(pptShape => pptShape.HasPictures()).Select(pptShape => pptShape._shape));

            return shapes;
        }

        public Microsoft.Office.Interop.PowerPoint.Shape GetPicture() {
            if (_shape.Type == MsoShapeType.msoPicture)
                return _shape;

            // Unlike GetPictures, the placeholder test uses ContainedType, so any placeholder
            // currently holding a picture matches, whatever its placeholder type.
            if (_shape.IsPlaceholder() && _shape.PlaceholderFormat.ContainedType == MsoShapeType.msoPicture)
                return _shape;

            if (!_shape.IsGroup())
                return null;

            // Returns the first child that has pictures, which may itself be a group rather than a
            // picture.
            foreach (var shape in GroupItemsOfficeShape.Cast<PptShape>()) {
                if (shape.HasPictures())
                    return shape._shape;
            }

            return null;
        }

        public void MoveToShapePosition(Shape referenceShape) {
            // Checks referenceShape with PuContract before any size, position or order change is
            // made.
            PuContract.RequiresNotNull(PuContract.CheckParam(referenceShape, "referenceShape"));

            // An unlocked aspect ratio copies the reference size exactly. With a locked ratio, the
            // reference size is truncated to whole points and handed to PuSize along with this
            // shape's current size, and the Width and Height it then holds are applied.
            if (_shape.LockAspectRatio == MsoTriState.msoFalse) {
                Height = referenceShape.Height;
                Width = referenceShape.Width;
            }
            else {
                var size = new PuSize((int)referenceShape.Width, (int)referenceShape.Height);
                size.SetPreviewSize(Width, Height);
                Width = size.Width;
                Height = size.Height;
            }

            // Each size and position setter saves its own undo state, so the move records up to
            // four snapshots; the z-order steps that follow record none.
            Top = referenceShape.Top;
            Left = referenceShape.Left;

            // Finishes by sending this shape behind the reference shape.
            MoveBackward(referenceShape);
        }

        public void MoveBackward(Shape shapeReference) {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeReference, "shapeReference"));

            // Wraps the interop shape with this wrapper's undo service so the PptShape overload
            // can compare z-order positions.
            MoveBackward(new PptShape(shapeReference, _undoService));
        }

        public void MoveBackward(PptShape shapeReference) {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeReference, "shapeReference"));

            // Steps this shape back one place at a time while its position is at or above the
            // reference's. The reference position is read again each pass because it moves up when
            // this shape passes it. Example: this at 5, reference at 3; one step gives 4 against
            // 3, and the next gives 3 against 4, which ends the loop.
            while (ZOrderPosition >= shapeReference.ZOrderPosition)
                ZOrder(MsoZOrderCmd.msoSendBackward);
        }

        /// <summary>
        /// Sets the ZOrderPosition for a shape to <param name="zOrder"></param>
        /// </summary>
        public void MoveToZOrder(int zOrder) {
            // Starts from the front so only backward steps are needed. Example: with six shapes
            // and zOrder 2, the shape goes to 6, then steps through 5, 4 and 3 to 2, where the
            // loop ends.
            ZOrder(MsoZOrderCmd.msoBringToFront);
            // Bring to front could already be too far back
            var prevZOrder = ZOrderPosition;
            while (ZOrderPosition > zOrder) {
                ZOrder(MsoZOrderCmd.msoSendBackward);
                if (ZOrderPosition == prevZOrder)
                    break; // Is already backmost Shape

                prevZOrder = ZOrderPosition;
            }
        }

        /// <summary>
        /// With setInFront true and this shape behind other, other is sent behind this one. With
        /// setInFront false and this shape in front, this shape is sent behind other. If the order
        /// already matches, nothing moves.
        /// </summary>
        public void FixZOrder(PptShape other, bool setInFront) {
            if (setInFront && ZOrderPosition < other.ZOrderPosition) {
                other.MoveBackward(this);
                return;
            }

            if (!setInFront && ZOrderPosition > other.ZOrderPosition) {
                MoveBackward(other);
            }
        }

        /// <summary>
        /// The null-conditional passes a null reference on to the Shape overload, whose PuContract
        /// check receives it.
        /// </summary>
        public void MoveToShapePosition(PptShape referenceShape) => MoveToShapePosition(referenceShape?._shape);

        public bool IsLine() => _shape.IsLine();

        public bool IsChart() => _shape.IsChart();

        public bool CanHaveFill() => _shape.CanHaveFill();

        public bool CanHaveLine() => _shape.CanHaveLine();

        public bool IsSmartArt() => _shape.IsSmartArt();

        /// <summary>
        /// Charts, tables and SmartArt are ruled out first, so the extension's HasAdjustments is
        /// asked only about other shapes.
        /// </summary>
        public bool HasAdjustments() => !IsChart() && !IsTable() && !IsSmartArt() && _shape.HasAdjustments();

        public int GetParentBackgroundFillForeColorRgb() {
            // Uses dynamic dispatch starting from Parent. The loop continues while the current
            // object is rejected by IsSlideOrSlideRange or has no background fore color reachable
            // through _Background, each time moving to its _shape member. The RGB of the first
            // accepted background fore color is returned.
            dynamic parent = Parent;
            while (!IsSlideOrSlideRange(parent) || parent._Background?.Fill?.ForeColor == null) {
                parent = parent._shape;
            }

            return parent._Background.Fill.ForeColor.RGB;
        }

        static bool IsSlideOrSlideRange(dynamic obj) {
            if (obj == null)
                return false;

            // Null gives false. A Slide or SlideRange is accepted directly, and any other object
            // is accepted when its class name from TypeDescriptor.GetClassName equals one of two
            // fixed names.
            string className = TypeDescriptor.GetClassName(obj);
            return obj is Slide || obj is SlideRange || className == "UnreadableClassName1" || className == "UnreadableClassName2";
        }

        #endregion

        /// <summary>
        /// The form the newer callers use, with the colour manager the other wrappers take; a shape
        /// reads no colour through it.
        /// </summary>
        public PptShape(Shape shape, IOfficeUndoService undoService, IOfficeColorManager colorManager)
            : this(shape, undoService)
        {
        }

        /// <summary>
        /// Makes this shape's formatting the presentation's default for new shapes.
        /// </summary>
        public void SetShapesDefaultProperties() => _shape.SetShapesDefaultProperties();

        public MsoTriState HorizontalFlip => _shape.HorizontalFlip;

        public MsoTriState VerticalFlip => _shape.VerticalFlip;

        /// <summary>
        /// Saves state and then flips; HorizontalFlip and VerticalFlip report the result live from
        /// Office.
        /// </summary>
        public void Flip(MsoFlipCmd flipCmd) {
            _undoService.SaveState();
            _shape.Flip(flipCmd);
        }

        /// <summary>
        /// The group's items, wrapped, once ungrouped (UnGroup gives Office's range as it is).
        /// </summary>
        public PptShapeRange Ungroup() {
            // Unlike UnGroup, this saves state but leaves the cached child list untouched.
            // Office's range is wrapped in a PptShapeRange with the same undo service.
            _undoService.SaveState();
            return new PptShapeRange(_shape.Ungroup(), _undoService);
        }

        /// <summary>
        /// Adds increment to the current rotation in Office instead of setting an absolute angle as
        /// Rotation does.
        /// </summary>
        public void IncrementRotation(float increment) {
            _undoService.SaveState();
            _shape.IncrementRotation(increment);
        }
    
        /// <summary>
        /// The group holding this shape, or null when it stands alone.
        /// </summary>
        public PptShape ParentShape => _shape.Child == MsoTriState.msoTrue ? new PptShape(_shape.ParentGroup, _undoService) : null;

        /// <summary>
        /// Ungroups this group and groups its shapes again together with the given ones, keeping
        /// the group's name.
        /// </summary>
        public PptShape GroupWith(Slide slide, IEnumerable<PptShape> shapes)
        {
            // The group's name is read first because it is put back on the new group after the
            // ungroup.
            string groupName = _shape.Name;
            // Names of the group's current items and of the extra shapes are collected before
            // ungrouping. Range finds them by name on the given slide, so every shape must be on
            // that slide. No SaveState call is made anywhere in this method.
            string[] names = _shape.GroupItems.Cast<Shape>().Select(item => item.Name).Concat(shapes.Select(item => item.Name)).ToArray();
            _shape.Ungroup();
            Shape group = slide.Shapes.Range(names).Group();
            // The returned wrapper is a new PptShape; this wrapper still refers to the shape it
            // was built on.
            group.Name = groupName;
            return new PptShape(group, _undoService);
        }

        public PuColor LineBackColor {
            // Line back color follows the same PuColor and SetColor pattern as LineForeColor.
            get => new PuColor(GetLineFormat().BackColor.RGB);
            set {
                _undoService.SaveState();
                GetLineFormat().BackColor.SetColor(value);
            }
        }

        public void FillWithPicture(string pictureFile) {
            _undoService.SaveState();
            // pictureFile is passed to Office's UserPicture unchanged, after one undo snapshot.
            GetFillFormat().UserPicture(pictureFile);
        }

        /// <summary>
        /// The shape's text as the text range wrapper.
        /// </summary>
        public PptTextRange PptTextRange => new PptTextRange(GetTextRange(), _undoService);

        /// <summary>
        /// Copies the shape to the clipboard without saving undo state.
        /// </summary>
        public void Copy() => _shape.Copy();
    }
}
