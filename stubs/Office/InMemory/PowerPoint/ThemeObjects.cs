// In-memory stand-in for Office's theme (Microsoft.Office.Core): a slide master's theme and its colour
// scheme of twelve colours, each read and set by its RGB value; the members the jobs reach.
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

        public ThemeFontScheme ThemeFontScheme => throw new NotSupportedException();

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
}
