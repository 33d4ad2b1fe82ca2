// In-memory stand-in for Office's theme (Microsoft.Office.Core): a slide master's theme, its colour
// scheme of twelve colours, each read and set by its RGB value, and its heading and body fonts; the
// members the jobs reach.
using System;
using System.Collections;
using System.Linq;
using Microsoft.Office.Core;

namespace OfficeStandIn.PowerPoint
{
    public class OfficeThemeObject : OfficeTheme
    {
        public ThemeColorSchemeObject Scheme { get; } = new ThemeColorSchemeObject();

        public ThemeColorScheme ThemeColorScheme => Scheme;

        public ThemeFontSchemeObject FontScheme { get; } = new ThemeFontSchemeObject();

        public ThemeFontScheme ThemeFontScheme => FontScheme;

        public object Application => null;

        public int Creator => 0;
    }

    public class ThemeColorSchemeObject : ThemeColorScheme
    {
        /// <summary>The twelve slots, Dark1 (1) to the followed hyperlink (12), all black at first.</summary>
        public ThemeColorObject[] Slots { get; } = Enumerable.Range(1, 12).Select(i => new ThemeColorObject((MsoThemeColorSchemeIndex)i)).ToArray();

        public int Count => Slots.Length;

        public ThemeColor Colors(MsoThemeColorSchemeIndex Index) => Slots[(int)Index - 1];

        public IEnumerator GetEnumerator() => Slots.GetEnumerator();

        public object Application => null;

        public int Creator => 0;
    }

    public class ThemeColorObject : ThemeColor
    {
        public ThemeColorObject(MsoThemeColorSchemeIndex index) => ThemeColorSchemeIndex = index;

        public int RGB { get; set; }

        public MsoThemeColorSchemeIndex ThemeColorSchemeIndex { get; }

        public object Application => null;

        public int Creator => 0;
    }

    /// <summary>The theme's heading (major) and body (minor) fonts, those of Office's own theme at first: Calibri Light and Calibri.</summary>
    public class ThemeFontSchemeObject : ThemeFontScheme
    {
        public ThemeFontsObject Major { get; } = new ThemeFontsObject("Calibri Light");

        public ThemeFontsObject Minor { get; } = new ThemeFontsObject("Calibri");

        public ThemeFonts MajorFont => Major;

        public ThemeFonts MinorFont => Minor;

        public object Application => null;

        public int Creator => 0;
    }

    /// <summary>A theme font for Latin text (the one script the code asks for).</summary>
    public class ThemeFontsObject : ThemeFonts
    {
        public ThemeFontsObject(string latin) => Latin = new ThemeFontObject { Name = latin };

        public ThemeFontObject Latin { get; }

        public ThemeFont Item(MsoFontLanguageIndex index) => Latin;

        public object Application => null;

        public int Creator => 0;
    }

    public class ThemeFontObject : ThemeFont
    {
        public string Name { get; set; }

        public object Application => null;

        public int Creator => 0;
    }
}
