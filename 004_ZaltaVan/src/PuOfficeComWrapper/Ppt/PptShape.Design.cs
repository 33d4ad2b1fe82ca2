using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Helpers;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// What an agenda shape design reads off a shape and writes back: the bullet, the text's highlight,
    /// transparency, caps and outline, the width it takes and its click action; each setter saves the undo
    /// state first.
    /// </summary>
    public partial class PptShape
    {
        public PptBulletFormat Bullet => new PptBulletFormat(GetParagraphFormat().Bullet, _undoService);

        public MsoTextHighlightType FontHighlightType => (MsoTextHighlightType)GetTextRange2().Font.Highlight.Type;

        public PuColor FontHighlightColor { get => new PuColor(GetTextRange2().Font.Highlight.RGB); set { _undoService.SaveState(); GetTextRange2().Font.Highlight.SetColor(value); } }

        public float FontTransparency { get => GetTextRange2().Font.Fill.Transparency; set { _undoService.SaveState(); GetTextRange2().Font.Fill.Transparency = value; } }

        public bool IsAllCaps { get => GetTextRange2().Font.Allcaps == MsoTriState.msoTrue; set { _undoService.SaveState(); GetTextRange2().Font.Allcaps = value ? MsoTriState.msoTrue : MsoTriState.msoFalse; } }

        public bool IsSmallCaps { get => GetTextRange2().Font.Smallcaps == MsoTriState.msoTrue; set { _undoService.SaveState(); GetTextRange2().Font.Smallcaps = value ? MsoTriState.msoTrue : MsoTriState.msoFalse; } }

        public bool IsFontLineVisible { get => GetTextRange2().Font.Line.Visible == MsoTriState.msoTrue; set { _undoService.SaveState(); GetTextRange2().Font.Line.Visible = value ? MsoTriState.msoTrue : MsoTriState.msoFalse; } }

        public PuColor FontLineColor { get => new PuColor(GetTextRange2().Font.Line.ForeColor.RGB); set { _undoService.SaveState(); GetTextRange2().Font.Line.ForeColor.SetColor(value); } }

        public float FontLineWeight { get => GetTextRange2().Font.Line.Weight; set { _undoService.SaveState(); GetTextRange2().Font.Line.Weight = value; } }

        public MsoLineStyle FontLineStyle { get => GetTextRange2().Font.Line.Style; set { _undoService.SaveState(); GetTextRange2().Font.Line.Style = value; } }

        public MsoLineDashStyle FontLineDashStyle { get => GetTextRange2().Font.Line.DashStyle; set { _undoService.SaveState(); GetTextRange2().Font.Line.DashStyle = value; } }

        public float FontLineTransparency { get => GetTextRange2().Font.Line.Transparency; set { _undoService.SaveState(); GetTextRange2().Font.Line.Transparency = value; } }

        /// <summary>
        /// The width the shape takes in a row of shapes: its own width (chosen here).
        /// </summary>
        public float LayoutWidth => Width;

        public ActionSetting MouseClickActionSetting => _shape.ActionSettings[PpMouseActivation.ppMouseClick];
    }
}
