/*
 * Stores one copied shape format in process-wide static fields, which cover geometry, fill, line,
 * font, margins, anchoring and bullet settings kept per paragraph. Every caller shares these
 * fields, so each new copy overwrites the one before it.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model
{
    /// <summary>
    /// The legacy pipette's copied format: the static store the pipette's copy fills
    /// (SlideManager.CopyFormat) and PipetteApplyFormatForm pastes from; CanPaste is set once a copy completed.
    /// </summary>
    internal static class CopyFormatInformations
    {
        /// <summary>
        /// Static fields default to false, so pasting stays disabled until this flag is set.
        /// </summary>
        internal static bool CanPaste;
        internal static float FillTransparency;
        internal static int FillRgb;
        internal static MsoTriState IsFillVisible;
        internal static int LineRgb;
        internal static MsoTriState IsLineVisible;
        internal static float LineWeight;
        internal static MsoLineDashStyle LineDashStyle;
        internal static MsoAutoShapeType Type;
        internal static Adjustments Adjustments;
        internal static float Height, Width, Top, Left;
        internal static string FontName;
        internal static float FontSize;
        internal static int FontRgb;
        /// <summary>
        /// Bold, italic and underline are stored as MsoTriState, which can hold a mixed state as
        /// well as true and false.
        /// </summary>
        internal static MsoTriState FontBold, FontItalic, FontUnderline;
        internal static float MarginTop, MarginBottom, MarginLeft, MarginRight;
        internal static MsoVerticalAnchor VerticalAnchor;
        internal static MsoHorizontalAnchor HorizontalAnchor;
        internal static PpParagraphAlignment Alignment;
        internal static int NbParagraphs;
        /// <summary>
        /// These list fields stay null until something assigns them, because static reference
        /// fields default to null.
        /// </summary>
        internal static List<int> Indentation;
        internal static List<PpBulletType> BulletType;
        internal static List<float> BulletRelativeSize;
        internal static List<PpNumberedBulletStyle> BulletStyle;
        internal static List<float> BulletFontSize;
        internal static List<string> BulletFontName;
        internal static List<int> BulletCharacter;
        internal static List<int> BulletRgb;
        /// <summary>
        /// Holds a single value for the whole shape, unlike the bullet settings around it, which
        /// are lists.
        /// </summary>
        internal static MsoTriState BulletUseTextColor;
        internal static List<float> FontTailleLigne;
    }
}
