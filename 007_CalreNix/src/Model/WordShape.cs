/*
 * Wraps one Word Shape behind IOfficeShape, passing most properties straight through to the Word
 * object. Name and visibility are read once in the constructor and kept in fields. Their setters
 * write to Word only when the value differs, so reads reflect only changes made through this
 * wrapper. Sub-objects such as the text frame, line, fill, 3-D and shadow formats are fetched on
 * first use and reused afterwards. Color properties build PuColor values from RGB on read and pass
 * writes to ColorFormat extension methods. Group members are wrapped once into WordShape
 * instances.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;
using CalreNix.Model.Helpers;
using CalreNix.Model.Helpers.Extensions;

namespace CalreNix.Model
{
    internal class WordShape : IOfficeShape
    {
        /// <summary>
        /// The wrapped Word shape. Every pass-through member reads or writes it, and it is never
        /// replaced.
        /// </summary>
        private readonly Shape _shape;
        /// <summary>
        /// Lazy caches for the shape's sub-objects, filled by the Get methods below on first use.
        /// They stay for the wrapper's lifetime, so a format object obtained once keeps being used
        /// for every later read and write.
        /// </summary>
        private TextFrame _textFrame;
        private Range _textRange;
        private Microsoft.Office.Core.TextFrame2 _textFrame2;
        private LineFormat _lineFormat;
        private FillFormat _fillFormat;
        private Microsoft.Office.Core.TextRange2 _textRange2;
        private Microsoft.Office.Core.TextRange2 _textRange2Characters;
        private ThreeDFormat _threeDFormat;
        private Microsoft.Office.Interop.Word.ShadowFormat _shadowFormat;
        /// <summary>
        /// _name and _visible hold the values read in the constructor or last set through this
        /// wrapper, and the getters answer from them without a call to Word.
        /// </summary>
        private string _name;
        /// <summary>
        /// Built once by GroupItemsOfficeShape; it is an empty list for a shape that is not a
        /// group.
        /// </summary>
        private List<IOfficeShape> _groupItemsOfficeShape;
        private MsoTriState _visible;
        /// <summary>
        /// Created on the first read of Adjustments and returned on every later read.
        /// </summary>
        private WordAdjustments _pptAdjustments;
        public WordShape(Shape shape)
        {
            // Name and Visible are read from Word here, so later reads cost no call. Changes made
            // to the shape outside this wrapper are not picked up.
            _shape = shape;
            _name = _shape.Name;
            _visible = _shape.Visible;
        }

        private TextFrame GetTextFrame()
        {
            // The same pattern is used by every Get method: the ?? returns the cached object, or
            // assigns the fetched one and returns it in one expression.
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private Range GetTextRange()
        {
            // Goes through GetTextFrame, so the frame is also cached when the range is first
            // needed.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        private Microsoft.Office.Core.TextFrame2 GetTextFrame2()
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

        private Microsoft.Office.Core.TextRange2 GetTextRange2()
        {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2Characters()
        {
            // Characters range over the TextRange2, taken with -1 for both start and length.
            // FontUnderlineStyle reads and writes through it.
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().get_Characters(-1, -1));
        }

        private ThreeDFormat GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }
        
        private Microsoft.Office.Interop.Word.ShadowFormat GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }
        
        #region IOfficeShape
        public object Shape => _shape;
        public string Name
        {
            get => _name;
            set
            {
                // Comparing with the cached name skips the call to Word when the value is
                // unchanged.
                if (value != _name)
                {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        public string NameToLower => Name.ToLower();

        public int Id => _shape.ID;

        public float Left
        {
            get => _shape.Left;
            set => _shape.Left = value;
        }

        /// <summary>
        /// Adds the active document's left page margin to the shape's Left. For example, Left 10
        /// with a 72-point margin gives 82. TopOffice does the same with the top margin.
        /// </summary>
        public float LeftOffice => _shape.Left +
            ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin;

        public float Top
        {
            get => _shape.Top;
            set => _shape.Top = value;
        }
        
        public float TopOffice => _shape.Top +
	        ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin;

        public float Width
        {
            get => _shape.Width;
            set => _shape.Width = value;
        }

        public float Height
        {
            get => _shape.Height;
            set => _shape.Height = value;
        }

        public List<IOfficeShape> GroupItemsOfficeShape
        {
            get
            {
                if (_groupItemsOfficeShape != null)
                {
                    return _groupItemsOfficeShape;
                }

                // A group gets one WordShape per member of GroupItems. The list is then cached, so
                // later changes to the group's membership are not reflected.
                if (_shape.IsGroup())
                {
                    var shapes = _shape.GroupItems.Cast<Shape>().Select(shape => new WordShape(shape));
                    _groupItemsOfficeShape = new List<IOfficeShape>(shapes);
                }
                else
                {
                    _groupItemsOfficeShape = new List<IOfficeShape>();
                }

                return _groupItemsOfficeShape;
            }
        }

        public MsoTriState Visible
        {
            get => _visible;
            set
            {
                // Writes to Word only on a change. Select decides from this cached value.
                if (value != _visible)
                {
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }

        public MsoTriState LineVisible
        {
            get=> GetLineFormat().Visible;
            set=> GetLineFormat().Visible = value;
        }

        public float LineTransparency
        {
            get=> GetLineFormat().Transparency;
            set=> GetLineFormat().Transparency = value;
        }

        public float LineWeight
        {
            get=> GetLineFormat().Weight;
            set => GetLineFormat().Weight = value;
        }

        public MsoTriState FillVisible
        {
            get=> GetFillFormat().Visible;
            set=> GetFillFormat().Visible = value;
        }

        public float FillTransparency
        {
            get=> GetFillFormat().Transparency;
            set => GetFillFormat().Transparency = value;
        }

        public PuCommon.Model.PuColor LineForeColor
        {
            // Each read wraps the current RGB in a new PuColor, so no theme link is carried back
            // to the caller.
            get => new PuCommon.Model.PuColor(GetLineFormat().ForeColor.RGB);
            // Line and fill colors go through SetLineAndFillForeColor, while font, gradient and
            // shadow colors use SetColor.
            set { GetLineFormat().ForeColor.SetLineAndFillForeColor(value); }
        }

        public PuCommon.Model.PuColor FillForeColor
        {
            get => new PuCommon.Model.PuColor(GetFillFormat().ForeColor.RGB);
            set{GetFillFormat().ForeColor.SetLineAndFillForeColor(value);}
                
        }

        public PuCommon.Model.PuColor FontFillForeColor
        {
            get => new PuCommon.Model.PuColor(GetTextRange().Font.Fill.ForeColor.RGB);
            set { GetTextRange().Font.Fill.ForeColor.SetColor(value); }
        }

        public MsoTriState FontBold
        {
            get => throw new System.Exception("Not implemented yet");
            set => throw new System.Exception("Not implemented yet");

        }

        public MsoTriState FontItalic
        {
            get => throw new System.Exception("Not implemented yet");
            set => throw new System.Exception("Not implemented yet");
        }
        

        public float FontSize
        {
            get=> GetTextFrame().TextRange.Font.Size;
            set=> GetTextFrame().TextRange.Font.Size = value;
        }

        public MsoTextUnderlineType FontUnderlineStyle
        {
            // Uses the cached TextRange2 characters range, unlike FontSize, which uses the Word
            // text frame's range.
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set => GetTextRange2Characters().Font.UnderlineStyle = value;
        }

        public PuCommon.Model.PuColor FillGradientStops1Color
        {
            // Gradient stops are indexed from 1, so [1] is the first stop and [2] the second.
            get => new PuCommon.Model.PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set{GetFillFormat().GradientStops[1].Color.SetColor(value);}
        }

        public PuCommon.Model.PuColor FillGradientStops2Color
        {
            get => new PuCommon.Model.PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set{GetFillFormat().GradientStops[2].Color.SetColor(value);}
        }

        public string Text
        {
            get=> GetTextRange().Text;
            set => GetTextRange().Text = value;
        }

        public bool HasText()
        {
            return _shape.HasText();
        }
        
        public MsoTriState WordWrap
        {
            get => throw new System.Exception("Not implemented yet");
            set => throw new System.Exception("Not implemented yet");
        }

        public MsoAutoSize AutoSize
        {
			get => throw new System.Exception("Not implemented yet");
			set => throw new System.Exception("Not implemented yet");
		}
        
        public object TextFrameAutoSize
		{
			get => throw new System.Exception("Not implemented yet");
			set => throw new System.Exception("Not implemented yet");
		}

        public string AlternativeText
        {
            get=> _shape.AlternativeText;
            set=> _shape.AlternativeText = value;
        }

        public MsoParagraphAlignment ParagraphFormatAlignment2
        {
            get=> GetTextRange2().ParagraphFormat.Alignment;
            set=> GetTextRange2().ParagraphFormat.Alignment = value;
        }

        public MsoVerticalAnchor VerticalAnchor2
        {
            get => GetTextFrame2().VerticalAnchor;
            set => GetTextFrame2().VerticalAnchor = value;
        }

        public MsoHorizontalAnchor HorizontalAnchor2
        {
            get => GetTextFrame2().HorizontalAnchor;
            set => GetTextFrame2().HorizontalAnchor = value;
        }

        public PuAdjustments Adjustments
        {
            get
            {
                // Wraps the shape's Adjustments once and hands out the same wrapper afterwards.
                return _pptAdjustments ?? (_pptAdjustments = new WordAdjustments(_shape.Adjustments));
            }
        }

        public MsoLineDashStyle LineDashStyle
        {
            get => GetLineFormat().DashStyle;
            set => GetLineFormat().DashStyle = value;
        }

        public MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => GetThreeDFormat().PresetLightingDirection;
            set => GetThreeDFormat().PresetLightingDirection = value;
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => GetThreeDFormat().PresetLightingSoftness;
            set=> GetThreeDFormat().PresetLightingSoftness = value;
        }

        public MsoLightRigType ThreeDPresetLighting
        {
            get => GetThreeDFormat().PresetLighting;
            set => GetThreeDFormat().PresetLighting = value;
        }

        public MsoBevelType ThreeDBevelTopType
        {
            get=> GetThreeDFormat().BevelTopType;
            set=> GetThreeDFormat().BevelTopType = value;
        }
        
        public float ThreeDBevelTopDepth
        {
            get=> GetThreeDFormat().BevelTopDepth;
            set => GetThreeDFormat().BevelTopDepth = value;
        }

        public float ThreeDBevelTopInset
        {
            get => GetThreeDFormat().BevelTopInset;
            set => GetThreeDFormat().BevelTopInset = value;
        }

        public float ThreeDLightAngle
        {
            get => GetThreeDFormat().LightAngle;
            set => GetThreeDFormat().LightAngle = value;
        }

        public MsoTriState LockAspectRatio
        {
            get=> _shape.LockAspectRatio;
            set=> _shape.LockAspectRatio = value;
        }

        public PuCommon.Model.PuColor ShadowForeColorRgb
        {
            get  => new PuCommon.Model.PuColor(GetShadowFormat().ForeColor.RGB);
            set => GetShadowFormat().ForeColor.SetColor(value);
        }

        public float ShadowTransparency
        {
            get=> GetShadowFormat().Transparency;
            set=> GetShadowFormat().Transparency = value;
        }

        public float ShadowSize
        {
            get=> GetShadowFormat().Size;
            set => GetShadowFormat().Size = value;
        }

        public float ShadowBlur
        {
            get => GetShadowFormat().Blur;
            set => GetShadowFormat().Blur = value;
        }

        public float ShadowOffsetX
        {
            get => GetShadowFormat().OffsetX;
            set=> GetShadowFormat().OffsetX = value;
        }

        public float ShadowOffsetY
        {
            get=> GetShadowFormat().OffsetY;
            set => GetShadowFormat().OffsetY = value;
        }

        public MsoAutoShapeType AutoShapeType
        {
            get=> _shape.AutoShapeType;
            set=> _shape.AutoShapeType = value;
        }

        public MsoShapeType Type => _shape.Type;

        public object Parent => _shape.Parent;

        /// <summary>
        /// Always reports Word, whatever the shape.
        /// </summary>
        public ZaltaVan.Model.Enums.OfficeApplication OfficeApplication => ZaltaVan.Model.Enums.OfficeApplication.Word;

        public void Delete()
        {
            _shape.Delete();
        }

        public void Select(bool shouldReplace = true)
        {
            try
            {
                // Selects only when the cached visibility is msoTrue. With shouldReplace false,
                // msoFalse is passed, so the shape is added to the current selection instead of
                // replacing it. Exceptions from Word are logged and not rethrown, so callers get
                // no signal of failure.
                if (Visible == MsoTriState.msoTrue)
                {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);

                }
            }
            catch (System.Exception e)
            {
                PuCommon.Model.Helpers.LogHelper.Error(e);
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

        /// <summary>
        /// Returns Word's ungroup result as an object. Any group list already cached in this
        /// wrapper is left as it is.
        /// </summary>
        public object UnGroup()
        {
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
            // Calls Fill.Solid on the shape directly, not through the cached FillFormat.
            _shape.Fill.Solid();
        }

        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
	        // The connected shape and the connection site are both passed on to Word.
	        _shape.ConnectorFormat.BeginConnect((Shape)connectedShape.Shape, connectionSite);
		}

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
	        // connectedShape.Shape must hold a Word Shape, as a WordShape does, because it is cast
	        // before being passed to EndConnect. BeginConnect has the same requirement.
	        _shape.ConnectorFormat.EndConnect((Shape)connectedShape.Shape, connectionSite);
		}

        public void RemoveShapeEffects()
        {
            _shape.RemoveShapeEffects();
        }

        public bool IsLocked()
        {
            // Both msoTrue and msoCTrue count as locked. LockAspectRatio is read from Word for
            // each comparison.
            return LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;
        }
        #endregion
    }
}
