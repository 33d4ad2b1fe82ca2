/*
 * Each property reads or writes the wrapped _shape directly or one of its format objects. Those
 * objects are fetched again through GetLineFormat, GetFillFormat, GetTextRange,
 * GetTextRange2Characters or GetThreeDFormat on every access. Getters never touch the undo
 * service, and each setter calls SaveState before changing anything. Tri-state values cross
 * through WordMsoTriStateHelper as integers, and colors are written through the ColorHelper of
 * OfficeGlobals rather than by assigning RGB.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// The position, size, visibility, line, fill, font and text members of IOfficeShape, late bound
    /// as the rest of WordShapeDynamic, in the forms WordShape gives them. Every setter saves an undo
    /// state first.
    /// </summary>
    public partial class WordShapeDynamic
    {
        /// <summary>
        /// SaveState runs even when the new value equals the current one, so every assignment
        /// records an undo state.
        /// </summary>
        public float Top
        {
            get => _shape.Top;
            set
            {
                _undoService.SaveState();
                _shape.Top = value;
            }
        }

        /// <summary>
        /// Reads the same _shape.Top as the Top getter. Being read-only, it never saves an undo
        /// state.
        /// </summary>
        public float TopOffice => _shape.Top;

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

        /// <summary>
        /// A shape that is not a group gets an empty list; child wrappers share this shape's undo service.
        /// </summary>
        public List<IOfficeShape> GroupItemsOfficeShape
        {
            // The list is built on the first read and cached in _groupItemsOffice, and later reads
            // return that same list. Items added to or removed from the group afterwards are
            // therefore not reflected. A group of three shapes yields three wrappers.
            get
            {
                if (_groupItemsOffice != null) return _groupItemsOffice;

                _groupItemsOffice = new List<IOfficeShape>();
                if (IsGroup())
                {
                    foreach (var shape in _shape.GroupItems)
                        _groupItemsOffice.Add(new WordShapeDynamic(shape, _undoService));
                }
                return _groupItemsOffice;
            }
        }

        public MsoTriState Visible
        {
            // Returns the _visible field, not the shape's live state. The setter writes both so
            // they move together.
            get => _visible;
            set
            {
                // An equal value returns without saving an undo state or touching the shape,
                // unlike the other setters here.
                if (value != _visible)
                {
                    _undoService.SaveState();
                    _shape.Visible = WordMsoTriStateHelper.MsoTriStateToInt(value);
                    _visible = value;
                }
            }
        }

        public MsoTriState LineVisible
        {
            // The line format's Visible is an integer on this side. The helper maps it to
            // MsoTriState here and back again in the setter.
            get => WordMsoTriStateHelper.IntToMsoTriState(GetLineFormat().Visible);
            set
            {
                _undoService.SaveState();
                GetLineFormat().Visible = WordMsoTriStateHelper.MsoTriStateToInt(value);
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

        public MsoTriState FillVisible
        {
            get => WordMsoTriStateHelper.IntToMsoTriState(GetFillFormat().Visible);
            set
            {
                _undoService.SaveState();
                GetFillFormat().Visible = WordMsoTriStateHelper.MsoTriStateToInt(value);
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
            // The getter wraps the integer RGB of ForeColor in a PuColor. The setter hands the
            // ForeColor object and the new color to SetColorWordDynamic instead of assigning RGB.
            get => new PuColor(GetLineFormat().ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetLineFormat().ForeColor, value);
            }
        }

        public PuColor FillForeColor
        {
            get => new PuColor(GetFillFormat().ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetFillFormat().ForeColor, value);
            }
        }

        public PuColor FontFillForeColor
        {
            // Goes through the text range's Font.Fill, so it reflects the text's fill color, not
            // the shape's.
            get => new PuColor(GetTextRange().Font.Fill.ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetTextRange().Font.Fill.ForeColor, value);
            }
        }

        /// <summary>
        /// As in WordShape, bold and italic are not available on Word shapes.
        /// </summary>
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
            // Reads and writes the size for the whole text range returned by GetTextRange.
            get => GetTextRange().Font.Size;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Size = value;
            }
        }

        public MsoTextUnderlineType FontUnderlineStyle
        {
            // Unlike the other font members, this one uses GetTextRange2Characters. The value read
            // is cast to MsoTextUnderlineType, and the setter assigns the enum as it is.
            get => (MsoTextUnderlineType)GetTextRange2Characters().Font.UnderlineStyle;
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.UnderlineStyle = value;
            }
        }

        /// <summary>
        /// GradientStops is 1-based; reading or writing fails when the fill has fewer stops.
        /// </summary>
        public PuColor FillGradientStops1Color
        {
            get => new PuColor(GetFillFormat().GradientStops[1].Color.RGB);
            set
            {
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetFillFormat().GradientStops[1].Color, value);
            }
        }

        public PuColor FillGradientStops2Color
        {
            // The same rule as the first stop applies for index 2, so the fill needs at least two
            // gradient stops.
            get => new PuColor(GetFillFormat().GradientStops[2].Color.RGB);
            set
            {
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetFillFormat().GradientStops[2].Color, value);
            }
        }

        public string Text
        {
            // The setter replaces the entire text of the range from GetTextRange.
            get => GetTextRange().Text;
            set
            {
                _undoService.SaveState();
                GetTextRange().Text = value;
            }
        }

        public MsoBevelType ThreeDBevelTopType
        {
            // The bevel comes from GetThreeDFormat and is cast to MsoBevelType on read.
            get => (MsoBevelType)GetThreeDFormat().BevelTopType;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopType = value;
            }
        }
    }
}
