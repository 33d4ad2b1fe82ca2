/*
 * Wraps one Word interop shape behind the IOfficeShape interface, forwarding each property read
 * and write either to the shape itself or to one of its format sub-objects (line, fill, text, 3-D,
 * shadow). The sub-objects are fetched lazily by the private Get helpers and then reused for the
 * wrapper's lifetime. Setters and most mutating methods call SaveState on the shared undo service
 * before writing, so the undo step captures the prior state. Name and Visible are cached at
 * construction and compared before writing. Group members are wrapped on demand into child
 * WordShape objects that share the same undo service.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using CalreNix.Model.Helpers;
using CalreNix.Model.Helpers.Extensions;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    class WordShape : IOfficeShape
    {
        /// <summary>
        /// The wrapped interop shape, set once in the constructor; every property and method
        /// ultimately reads or writes through it.
        /// </summary>
        private readonly Microsoft.Office.Interop.Word.Shape _shape;
        /// <summary>
        /// Also handed to child wrappers built for group members and to the adjustments wrapper, so
        /// all their edits are recorded by this same service.
        /// </summary>
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// These format fields start null and are filled by the matching Get helper on first use;
        /// after that the same interop object is reused for the wrapper's lifetime.
        /// </summary>
        private Microsoft.Office.Interop.Word.TextFrame _textFrame;
        private Microsoft.Office.Interop.Word.Range _textRange;
        private Microsoft.Office.Core.TextFrame2 _textFrame2;
        private Microsoft.Office.Interop.Word.LineFormat _lineFormat;
        private Microsoft.Office.Interop.Word.FillFormat _fillFormat;
        private Microsoft.Office.Core.TextRange2 _textRange2;
        private Microsoft.Office.Core.TextRange2 _textRange2Characters;
        private Microsoft.Office.Interop.Word.ThreeDFormat _threeDFormat;
        private Microsoft.Office.Interop.Word.ShadowFormat _shadowFormat;
        /// <summary>
        /// _name and _visible hold the values read in the constructor or last set through this
        /// wrapper. The getters return these copies, so changes made to the shape by other code are
        /// not reflected here.
        /// </summary>
        private string _name;
        /// <summary>
        /// Null means not yet built; UnGroup resets it to null so the list is rebuilt on the next
        /// read.
        /// </summary>
        private List<IOfficeShape> _groupItemsOfficeShape;
        private Microsoft.Office.Core.MsoTriState _visible;
        private WordAdjustments _wordAdjustments;

        /// <summary>
        /// Each Get helper assigns inside the ?? expression: the first call reads the property from
        /// the shape and stores it, and later calls return the stored object without another
        /// interop call.
        /// </summary>
        private Microsoft.Office.Interop.Word.TextFrame GetTextFrame()
        {
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private Microsoft.Office.Interop.Word.Range GetTextRange()
        {
            // Built on GetTextFrame, so the first call may fetch and cache both the text frame and
            // its range.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        private Microsoft.Office.Core.TextFrame2 GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        private Microsoft.Office.Interop.Word.LineFormat GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        private Microsoft.Office.Interop.Word.FillFormat GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2()
        {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2Characters()
        {
            // Chains through GetTextRange2 and GetTextFrame2, so up to three objects are fetched
            // and cached on the first call; Characters() is called without arguments.
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().Characters());
        }

        private Microsoft.Office.Interop.Word.ThreeDFormat GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }

        private Microsoft.Office.Interop.Word.ShadowFormat GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }

        public WordShape(Microsoft.Office.Interop.Word.Shape shape, IOfficeUndoService undoService)
        {
            _shape = shape;
            _undoService = undoService;
            // Name and Visible are read once here; their setters compare against these copies to
            // skip unchanged writes and the undo snapshot those writes would cost.
            _name = _shape.Name;
            _visible = _shape.Visible;
        }

        /// <summary>
        /// Exposes the raw interop object, which the connector methods of another wrapper cast back
        /// to a Word shape.
        /// </summary>
        public object Shape => _shape;

        public string Name
        {
            get => _name;
            set
            {
                // This setter records undo state only when the name actually changes, unlike Left,
                // Top and the format setters, which always take a snapshot.
                if (value != _name)
                {
                    _undoService.SaveState();
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Uses string.ToLower(), which lower-cases according to the current culture.
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id => _shape.ID;

        public float Left
        {
            get => _shape.Left;
            set
            {
                // Takes a snapshot before every write, even when the new value equals the current
                // one.
                _undoService.SaveState();
                _shape.Left = value;
            }
        }

        public float LeftOffice
        {
            // Adds the left page margin and truncates toward zero with an int cast: Left 10.6 with
            // margin 72 gives 82.6, which is returned as 82. The margin comes from
            // ConstantsWord.Instance.Application.ActiveDocument rather than from the shape's own
            // parent.
            get => (int)(_shape.Left + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin);
        }


        public float Top
        {
            get => _shape.Top;
            set
            {
                _undoService.SaveState();
                _shape.Top = value;
            }
        }

        public float TopOffice
        {
            // Follows the same rule as LeftOffice, using the top margin: Top 5.9 with margin 72
            // gives 77.9, which is returned as 77.
            get => (int)(_shape.Top + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin);
        }


        public float Width
        {
            get => _shape.Width;
            set
            {
                _undoService.SaveState();
                _shape.Width = value;
            }
        }

        public float Height
        {
            get => _shape.Height;
            set
            {
                _undoService.SaveState();
                _shape.Height = value;
            }
        }

        public List<IOfficeShape> GroupItemsOfficeShape
        {
            get
            {
                // Returns the cached list whenever one exists, including an empty one, so the
                // group check runs only once until UnGroup clears the cache.
                if (_groupItemsOfficeShape != null)
                {
                    return _groupItemsOfficeShape;
                }

                if (_shape.IsGroup())
                {
                    // Each member is wrapped in a new WordShape that shares this wrapper's undo
                    // service. The list constructor enumerates the query immediately, so all the
                    // wrappers are created here.
                    var groupedShape = _shape.GroupItems.Cast<Microsoft.Office.Interop.Word.Shape>()
                       .Select(shape => new WordShape(shape, _undoService));
                    _groupItemsOfficeShape = new List<IOfficeShape>(groupedShape);
                }
                else
                {
                    // A non-group shape gets an empty list rather than null, so callers can
                    // iterate it without a null check.
                    _groupItemsOfficeShape = new List<IOfficeShape>();
                }

                return _groupItemsOfficeShape;
            }
        }

        public Microsoft.Office.Core.MsoTriState Visible
        {
            get => _visible;
            set
            {
                // Compared against the cached _visible, so setting the same state twice makes no
                // interop call and takes no undo snapshot.
                if (value != _visible)
                {
                    _undoService.SaveState();
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }


        #region LineFillFontFormat
        public Microsoft.Office.Core.MsoTriState LineVisible
        {
            get => GetLineFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Visible = value;
            }
        }

        public float LineTransparency
        {
            get => GetLineFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Transparency = value;
            }
        }

        public float LineWeight
        {
            get => GetLineFormat().Weight;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Weight = value;
            }
        }

        public Microsoft.Office.Core.MsoArrowheadStyle LineEndArrowheadStyle
        {
            get => GetLineFormat().EndArrowheadStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        public Microsoft.Office.Core.MsoTriState FillVisible
        {
            get => GetFillFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetFillFormat().Visible = value;
            }
        }

        public float FillTransparency
        {
            get => GetFillFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetFillFormat().Transparency = value;
            }
        }

        public PuColor LineForeColor
        {
            // The interop RGB integer is wrapped in a PuColor. The setter passes the color through
            // the SetLineAndFillForeColor helper instead of assigning RGB directly; FillForeColor
            // does the same.
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                GetLineFormat().ForeColor.SetLineAndFillForeColor(value);
            }
        }

        public PuColor FillForeColor
        {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                GetFillFormat().ForeColor.SetLineAndFillForeColor(value);
            }
        }

        public PuColor FontFillForeColor
        {
            // Works on the font fill of the whole range from GetTextRange, not on the TextFrame2
            // range used for underline and alignment.
            get => new PuColor(GetTextRange().Font.Fill.ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Fill.ForeColor.SetColor(value);
            }
        }

        public Microsoft.Office.Core.MsoTriState FontBold
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public Microsoft.Office.Core.MsoTriState FontItalic
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public float FontSize
        {
            // Goes through GetTextFrame().TextRange rather than the range cached by GetTextRange,
            // so each access asks the frame for its range again.
            get => GetTextFrame().TextRange.Font.Size;
            set
            {
                _undoService.SaveState();
                GetTextFrame().TextRange.Font.Size = value;
            }
        }

        public Microsoft.Office.Core.MsoTextUnderlineType FontUnderlineStyle
        {
            // Uses the TextRange2 character range, so the underline style applies to the
            // characters of the TextFrame2 text.
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.UnderlineStyle = value;
            }
        }

        public PuColor FillGradientStops1Color
        {
            // GradientStops is an Office collection indexed from 1, so this property uses the
            // first stop and FillGradientStops2Color uses the second.
            get => new PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set
            {
                _undoService.SaveState();
                GetFillFormat().GradientStops[1].Color.SetColor(value);
            }
        }

        public PuColor FillGradientStops2Color
        {
            get => new PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set
            {
                _undoService.SaveState();
                GetFillFormat().GradientStops[2].Color.SetColor(value);
            }
        }
        #endregion

        public string Text
        {
            // Shares the range cached by GetTextRange with FontFillForeColor; the setter replaces
            // the shape's whole text.
            get => GetTextRange().Text;
            set
            {
                _undoService.SaveState();
                GetTextRange().Text = value;
            }
        }

        public Microsoft.Office.Core.MsoBevelType ThreeDBevelTopType
        {
            // All the 3-D properties share the single ThreeDFormat fetched by GetThreeDFormat.
            get => GetThreeDFormat().BevelTopType;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopType = value;
            }
        }

        public float ThreeDBevelTopDepth
        {
            get => GetThreeDFormat().BevelTopDepth;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopDepth = value;
            }
        }

        public float ThreeDBevelTopInset
        {
            get => GetThreeDFormat().BevelTopInset;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopInset = value;
            }
        }

        public Microsoft.Office.Core.MsoTriState LockAspectRatio
        {
            get => _shape.LockAspectRatio;
            set
            {
                _undoService.SaveState();
                _shape.LockAspectRatio = value;
            }
        }

        public bool HasText()
        {
            // Delegates to a HasText call on the interop shape; IsGroup, HasFill and HasLine use
            // the same pattern.
            return _shape.HasText();
        }

        #region TextFrame

        public Microsoft.Office.Core.MsoTriState WordWrap
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public Microsoft.Office.Core.MsoAutoSize AutoSize
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public object TextFrameAutoSize
        {
            get => throw new Exception("Not implemented yet");
            set => throw new Exception("Not implemented yet");
        }

        public string AlternativeText
        {
            get => _shape.AlternativeText;
            set
            {
                _undoService.SaveState();
                _shape.AlternativeText = value;
            }
        }

        public Microsoft.Office.Core.MsoParagraphAlignment ParagraphFormatAlignment2
        {
            // Alignment is read from and written to the whole TextRange2 range of the frame.
            get => GetTextRange2().ParagraphFormat.Alignment;
            set
            {
                _undoService.SaveState();
                GetTextRange2().ParagraphFormat.Alignment = value;
            }
        }
        #endregion

        #region TextFrame2

        public Microsoft.Office.Core.MsoVerticalAnchor VerticalAnchor2
        {
            get => GetTextFrame2().VerticalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().VerticalAnchor = value;
            }
        }

        public Microsoft.Office.Core.MsoHorizontalAnchor HorizontalAnchor2
        {
            get => GetTextFrame2().HorizontalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().HorizontalAnchor = value;
            }
        }

        #endregion

        #region Adjustments

        public PuAdjustments Adjustments
        {
            // The adjustments wrapper is created on first access over _shape.Adjustments, receives
            // the same undo service, and is reused afterwards.
            get => _wordAdjustments ?? (_wordAdjustments = new WordAdjustments(_shape.Adjustments, _undoService));
        }

        #endregion

        #region LineDashStyle

        public Microsoft.Office.Core.MsoLineDashStyle LineDashStyle
        {
            get => GetLineFormat().DashStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().DashStyle = value;
            }
        }

        #endregion

        #region ThreeD

        public Microsoft.Office.Core.MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => GetThreeDFormat().PresetLightingDirection;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingDirection = value;
            }
        }

        public Microsoft.Office.Core.MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => GetThreeDFormat().PresetLightingSoftness;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingSoftness = value;
            }
        }

        public Microsoft.Office.Core.MsoLightRigType ThreeDPresetLighting
        {
            get => GetThreeDFormat().PresetLighting;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLighting = value;
            }
        }

        public float ThreeDLightAngle
        {
            get => GetThreeDFormat().LightAngle;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().LightAngle = value;
            }
        }
        #endregion

        #region Shadow

        public PuColor ShadowForeColorRgb
        {
            // The shadow properties share the ShadowFormat from GetShadowFormat. The color setter
            // goes through the SetColor helper, unlike the line and fill color setters, which use
            // SetLineAndFillForeColor.
            get => new PuColor(GetShadowFormat().ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                GetShadowFormat().ForeColor.SetColor(value);
            }
        }

        public float ShadowTransparency
        {
            get => GetShadowFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Transparency = value;
            }
        }

        public float ShadowSize
        {
            get => GetShadowFormat().Size;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Size = value;
            }
        }

        public float ShadowBlur
        {
            get => GetShadowFormat().Blur;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Blur = value;
            }
        }

        public float ShadowOffsetX
        {
            get => GetShadowFormat().OffsetX;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetX = value;
            }
        }

        public float ShadowOffsetY
        {
            get => GetShadowFormat().OffsetY;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetY = value;
            }
        }
        #endregion

        #region AutoShapeType

        public Microsoft.Office.Core.MsoAutoShapeType AutoShapeType
        {
            get => _shape.AutoShapeType;
            set
            {
                _undoService.SaveState();
                _shape.AutoShapeType = value;
            }
        }
        #endregion

        #region Type

        /// <summary>
        /// Read fresh from the shape on each access; nothing is cached.
        /// </summary>
        public Microsoft.Office.Core.MsoShapeType Type => _shape.Type;

        #endregion

        public object Parent => _shape.Parent;

        /// <summary>
        /// Reports Word for every instance.
        /// </summary>
        public OfficeApplication OfficeApplication => OfficeApplication.Word;

        public void Delete()
        {
            // SaveState runs before the deletion, keeping the same snapshot-then-change order as
            // the setters.
            _undoService.SaveState();
            _shape.Delete();
        }
        public void Select(bool shouldReplace = true)
        {
            try
            {
                // Checks the cached _visible, so a hidden shape is not selected and the call
                // returns without doing anything.
                if (Visible == Microsoft.Office.Core.MsoTriState.msoTrue)
                {
                    // A true shouldReplace passes msoTrue, replacing the current selection; false
                    // passes msoFalse, which adds the shape to the existing selection.
                    _shape.Select(shouldReplace ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse);
                }
            }
            catch (Exception exception)
            {
                // Any interop failure during selection is logged and swallowed, so the caller gets
                // no exception and no sign that nothing was selected.
                LogHelper.Error(exception);
            }
        }

        public bool HasAlternativeTextKey(string key)
        {
            return _shape.HasAlternativeTextKey(key);
        }

        public void SetAlternativeTextKeyValue(string key, string value)
        {
            // Only this setter takes a snapshot; HasAlternativeTextKey and GetAlternativeTextValue
            // are reads and record nothing.
            _undoService.SaveState();
            _shape.SetAlternativeTextKeyValue(key, value);
        }

        public string GetAlternativeTextValue(string key)
        {
            return _shape.GetAlternativeTextValue(key);
        }

        public void ZOrder(Microsoft.Office.Core.MsoZOrderCmd msoZOrderCmd)
        {
            _undoService.SaveState();
            // The z-order change is preceded by a snapshot, like the property setters.
            _shape.ZOrder(msoZOrderCmd);
        }

        public bool IsGroup()
        {
            return _shape.IsGroup();
        }

        /// <summary>
        /// Returns the interop result directly. It records an undo state first and clears the
        /// cached group items.
        /// </summary>
        public object UnGroup()
        {
            _undoService.SaveState();
            // Clearing the cache makes the next GroupItemsOfficeShape read check IsGroup again
            // instead of returning wrappers of the former members.
            _groupItemsOfficeShape = null;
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
            // Switches the fill to a solid fill through _shape.Fill directly, bypassing the
            // FillFormat cached by GetFillFormat.
            _shape.Fill.Solid();
        }

        /// <summary>
        /// The Word shape wrapped by connectedShape is passed on together with connectionSite.
        /// </summary>
        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();
            // connectedShape.Shape must hold a Word interop shape. Any other object makes the cast
            // throw InvalidCastException after the snapshot has been taken but before BeginConnect
            // runs.
            _shape.ConnectorFormat.BeginConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();
            // Has the same contract as ConnectorFormatBeginConnect, but attaches the connector's
            // end instead of its start.
            _shape.ConnectorFormat.EndConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        public void RemoveShapeEffects()
        {
            _undoService.SaveState();
            // RemoveShapeEffects and RemoveMargins are both calls on the interop shape, and each
            // is preceded by an undo snapshot.
            _shape.RemoveShapeEffects();
        }

        public void RemoveMargins()
        {
            _undoService.SaveState();
            _shape.RemoveMargins();
        }

        public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            throw new Exception("Not implemented yet");
        }

        public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            throw new Exception("Not implemented yet");
        }

        public void SetVerticalOverflow(VerticalOverflow overflow)
        {
            throw new Exception("Not implemented yet");
        }

        public bool IsLocked()
        {
            // Treats both true constants, msoTrue and msoCTrue, as locked; msoFalse and any other
            // value give false. Each comparison reads LockAspectRatio through the property, so the
            // shape can be queried twice.
            return LockAspectRatio == Microsoft.Office.Core.MsoTriState.msoTrue || LockAspectRatio == Microsoft.Office.Core.MsoTriState.msoCTrue;
        }
    }
}
