// In-memory stand-in for PowerPoint's TextFrame2 (Microsoft.Office.Interop.PowerPoint): the newer text
// frame of a shape, sharing its margins, anchors and text with the shape's TextFrame, with its own autosize;
// the text's newer font (its fill, outline and highlight).
using System;
using Microsoft.Office.Core;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class TextFrame2Object : PP.TextFrame2
    {
        private readonly TextFrameObject _frame;

        public TextFrame2Object(TextFrameObject frame)
        {
            _frame = frame;
        }

        public MsoAutoSize AutoSize { get; set; } = MsoAutoSize.msoAutoSizeNone;

        public MsoTriState HasText => _frame.HasText;

        public float MarginBottom { get => _frame.MarginBottom; set => _frame.MarginBottom = value; }

        public float MarginLeft { get => _frame.MarginLeft; set => _frame.MarginLeft = value; }

        public float MarginRight { get => _frame.MarginRight; set => _frame.MarginRight = value; }

        public float MarginTop { get => _frame.MarginTop; set => _frame.MarginTop = value; }

        public MsoHorizontalAnchor HorizontalAnchor { get => _frame.HorizontalAnchor; set => _frame.HorizontalAnchor = value; }

        public MsoVerticalAnchor VerticalAnchor { get => _frame.VerticalAnchor; set => _frame.VerticalAnchor = value; }

        public PP.ThreeDFormat ThreeD { get; } = new ThreeDFormatObject();

        public MsoWarpFormat WarpFormat { get; set; } = MsoWarpFormat.msoWarpFormat1;

        public TextRange2 TextRange => new TextRange2Object(_frame.Range);
    }

    /// <summary>
    /// The newer text range over the shape's text: the same characters, one run; or over a part of it found
    /// there (Find), in the text's one format.
    /// </summary>
    public class TextRange2Object : TextRange2
    {
        private readonly TextRangeObject _range;
        private readonly TextPartObject _part;

        public TextRange2Object(TextRangeObject range, TextPartObject part = null)
        {
            _range = range;
            _part = part;
        }

        public string Text { get => _part?.Text ?? _range.Text; set => _range.Text = _part == null ? value : throw new NotSupportedException(); }

        public int Count => _range.Count;

        public MsoLanguageID LanguageID { get => _range.LanguageID; set => _range.LanguageID = value; }

        /// <summary>The whole text (-1, -1) or a part of it.</summary>
        public TextRange2 Characters(int Start = -1, int Length = -1) => Start == -1 && Length == -1 ? this : throw new NotSupportedException();

        public TextRange2 get_Characters(int Start = -1, int Length = -1) => Characters(Start, Length);

        /// <summary>The text's runs (-1, -1: all of them); its one run, the first, is the whole text.</summary>
        public TextRange2 Runs(int Start = -1, int Length = -1) => Start == -1 && Length == -1 || Start == 1 && Count == 1 ? this : throw new ArgumentOutOfRangeException(nameof(Start));

        public TextRange2 get_Runs(int Start = -1, int Length = -1) => Runs(Start, Length);

        public Font2 Font => new Font2Object(_range.FontFormat);

        public ParagraphFormat2 ParagraphFormat => new ParagraphFormat2Object((ParagraphFormatObject)_range.ParagraphFormat);

        /// <summary>Selects the range's characters in the window, with their shape and slide.</summary>
        public TextRange2 Select()
        {
            ((ShapeObject)((TextFrameObject)_range.Parent).Parent).SelectText(_part == null ? 0 : _part.Start - 1, Text.Length);
            return this;
        }

        /// <summary>The part of the text holding FindWhat (from After, counted from 0), or null.</summary>
        public TextRange2 Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse) =>
            _part != null ? throw new NotSupportedException() : _range.Find(FindWhat, After, MatchCase, WholeWords) is TextPartObject part ? new TextRange2Object(_range, part) : null;

        /// <summary>The first FindWhat (from After) replaced, in the part or the whole text: the range of the new text, or null.</summary>
        public TextRange2 Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var replaced = _part != null ? _part.Replace(FindWhat, ReplaceWhat, After, MatchCase, WholeWords) : _range.Replace(FindWhat, ReplaceWhat, After, MatchCase, WholeWords);
            return replaced == null ? null : new TextRange2Object(_range, replaced as TextPartObject);
        }

        public System.Collections.IEnumerator GetEnumerator() => new[] { this }.GetEnumerator();

        public object Application => throw new NotSupportedException();

        public int Creator => throw new NotSupportedException();
    }

    /// <summary>The newer font over the text's font: the same size, weight, name and colour (its fill).</summary>
    public class Font2Object : Font2Base
    {
        private readonly FontObject _font;

        public Font2Object(FontObject font)
        {
            _font = font;
        }

        public override float Size { get => _font.Size; set => _font.Size = value; }

        public override MsoTriState Bold { get => _font.Bold; set => _font.Bold = value; }

        public override string Name { get => _font.Name; set => _font.Name = value; }

        public override FillFormat Fill => new MsoFillFormatObject(_font);

        public override LineFormat Line => _font.Outline;

        public override ColorFormat Highlight => new HighlightObject(_font);

        public override MsoTriState Allcaps { get => _font.Allcaps; set => _font.Allcaps = value; }

        public override MsoTriState Smallcaps { get => _font.Smallcaps; set => _font.Smallcaps = value; }

        public override float Spacing { get => _font.Spacing; set => _font.Spacing = value; }

        public override MsoTriState StrikeThrough { get => _font.StrikeThrough; set => _font.StrikeThrough = value; }

        public EffectFormatObject Effects { get; } = new EffectFormatObject();

        public override GlowFormat Glow => Effects;

        public override ReflectionFormat Reflection => Effects;

        public override ShadowFormat Shadow => Effects;
    }

    /// <summary>A text's fill: its one colour, always shown (the text is drawn in it), and its transparency.</summary>
    public class MsoFillFormatObject : MsoFillFormatBase
    {
        private readonly FontObject _font;

        public MsoFillFormatObject(FontObject font)
        {
            _font = font;
        }

        public override ColorFormat ForeColor { get => new MsoColorFormatObject(_font.ColorFormat); set => _font.ColorFormat.RGB = value.RGB; }

        public override float Transparency { get => _font.FillTransparency; set => _font.FillTransparency = value; }

        public override MsoTriState Visible => MsoTriState.msoTrue;

        public override MsoFillType Type => MsoFillType.msoFillSolid;
    }

    /// <summary>A text's outline: none until shown, then of its colour, weight and style.</summary>
    public class TextOutlineObject : LineFormat
    {
        public ColorFormatObject Color { get; } = new ColorFormatObject();
        public ColorFormat ForeColor { get => new MsoColorFormatObject(Color); set => Color.RGB = value.RGB; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public float Weight { get; set; } = 0.75f;
        public MsoLineStyle Style { get; set; } = MsoLineStyle.msoLineSingle;
        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;
        public float Transparency { get; set; }
        public object Application => throw new NotSupportedException();
        public int Creator => throw new NotSupportedException();
    }

    /// <summary>A text's highlight: none (no colour kind) until its colour is set, then that RGB colour.</summary>
    public class HighlightObject : MsoColorFormatBase
    {
        private readonly FontObject _font;

        public HighlightObject(FontObject font)
        {
            _font = font;
        }

        public override int RGB { get => _font.HighlightRgb ?? 0; set => _font.HighlightRgb = value; }

        public override MsoColorType Type => _font.HighlightRgb.HasValue ? MsoColorType.msoColorTypeRGB : default(MsoColorType);
    }

    public class MsoColorFormatObject : MsoColorFormatBase
    {
        private readonly ColorFormatObject _color;

        public MsoColorFormatObject(ColorFormatObject color)
        {
            _color = color;
        }

        public override int RGB { get => _color.RGB; set => _color.RGB = value; }

        public override MsoThemeColorIndex ObjectThemeColor { get => _color.ObjectThemeColor; set => _color.ObjectThemeColor = value; }

        public override MsoColorType Type => _color.Type;

        public override float Brightness => _color.Brightness;

        public override float TintAndShade => _color.TintAndShade;
    }

    /// <summary>The newer paragraph format over the text's: the same alignment (Office numbers both alike).</summary>
    public class ParagraphFormat2Object : ParagraphFormat2Base
    {
        private readonly ParagraphFormatObject _format;

        public ParagraphFormat2Object(ParagraphFormatObject format)
        {
            _format = format;
        }

        public override MsoParagraphAlignment Alignment { get => (MsoParagraphAlignment)(int)_format.Alignment; set => _format.Alignment = (PP.PpParagraphAlignment)(int)value; }
        public override int IndentLevel { get; set; } = 1;

        public override float FirstLineIndent { get; set; }

        public override float LeftIndent { get; set; }

        public override float RightIndent { get; set; }
    }
}
