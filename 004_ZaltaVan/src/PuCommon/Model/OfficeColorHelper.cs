using System;
using System.Linq;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;

namespace PuCommon.Model
{
    /// <summary>
    /// The colours of the Office document in use: its theme's colours, and the theme locked while
    /// the add-in recolours shapes. Each Office application gives its own.
    /// </summary>
    public abstract class OfficeColorHelper : ColorHelper, IOfficeColorManager
    {
        public abstract PuColor ThemeColorBackground1 { get; }
        public abstract PuColor ThemeColorText1 { get; }
        public abstract PuColor ThemeColorBackground2 { get; }
        public abstract PuColor ThemeColorText2 { get; }
        public abstract PuColor ThemeColorAccent1 { get; }
        public abstract PuColor ThemeColorAccent2 { get; }
        public abstract PuColor ThemeColorAccent3 { get; }
        public abstract PuColor ThemeColorAccent4 { get; }
        public abstract PuColor ThemeColorAccent5 { get; }
        public abstract PuColor ThemeColorAccent6 { get; }

        public abstract void LockTheme();

        public abstract void UnLockTheme();

        /// <summary>
        /// The RGB is written first so the shape always gets the exact colour; a colour equal to one of
        /// the theme's colours is then tagged with that theme slot.
        /// </summary>
        public void SetColorPpt(Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat, PuColor puColor)
        {
            colorFormat.RGB = puColor.Rgb;
            try
            {
                var themeIndex = GetThemeColor(puColor);
                if (themeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = themeIndex;
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public void SetColor(ColorFormat colorFormat, PuColor puColor)
        {
            colorFormat.RGB = puColor.Rgb;
            try
            {
                var themeIndex = GetThemeColor(puColor);
                if (themeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = themeIndex;
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        /// <summary>
        /// Word's theme slots carry the same numbers as Office's, so the Office slot is cast.
        /// </summary>
        public virtual void SetColorWord(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            colorFormat.RGB = puColor.Rgb;
            try
            {
                var themeIndex = GetThemeColor(puColor);
                if (themeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = (Microsoft.Office.Interop.Word.WdThemeColorIndex)themeIndex;
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        /// <summary>
        /// For the colour formats Word hands out late-bound: a Word colour format gets its theme slot
        /// as in SetColorWord, any other only the RGB.
        /// </summary>
        public void SetColorWordDynamic(dynamic colorFormat, PuColor puColor)
        {
            if (colorFormat is Microsoft.Office.Interop.Word.ColorFormat wordColorFormat)
                SetColorWord(wordColorFormat, puColor);
            else
                colorFormat.RGB = puColor.Rgb;
        }

        public virtual void SetColorExcel(Microsoft.Office.Interop.Excel.ColorFormat colorFormat, PuColor puColor)
        {
            colorFormat.RGB = puColor.Rgb;
            try
            {
                var themeIndex = GetThemeColor(puColor);
                if (themeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = themeIndex;
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public MsoThemeColorIndex GetThemeColor(PuColor puColor)
        {
            var hexa = puColor.HexaColor;
            if (hexa == ThemeColorAccent1.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent1;
            if (hexa == ThemeColorAccent2.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent2;
            if (hexa == ThemeColorAccent3.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent3;
            if (hexa == ThemeColorAccent4.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent4;
            if (hexa == ThemeColorAccent5.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent5;
            if (hexa == ThemeColorAccent6.HexaColor) return MsoThemeColorIndex.msoThemeColorAccent6;
            if (hexa == ThemeColorText1.HexaColor) return MsoThemeColorIndex.msoThemeColorDark1;
            if (hexa == ThemeColorText2.HexaColor) return MsoThemeColorIndex.msoThemeColorDark2;
            if (hexa == ThemeColorBackground1.HexaColor) return MsoThemeColorIndex.msoThemeColorLight1;
            if (hexa == ThemeColorBackground2.HexaColor) return MsoThemeColorIndex.msoThemeColorLight2;
            return MsoThemeColorIndex.msoNotThemeColor;
        }

        #region IOfficeColorManager

        // The shared code (the library inserter, the maps, the chart colours) reads the document's theme through
        // IOfficeColorManager: its dark and light colours are the text and background colours, its palette
        // Office's (each theme colour, then lighter 80%, 60%, 40%, darker 25%, 50%).
        private static readonly float[] PaletteSteps = { 0.8f, 0.6f, 0.4f, -0.25f, -0.5f };

        PuColor IOfficeColorManager.ThemeColorDark1 => ThemeColorText1;
        PuColor IOfficeColorManager.ThemeColorDark2 => ThemeColorText2;
        PuColor IOfficeColorManager.ThemeColorLight1 => ThemeColorBackground1;
        PuColor IOfficeColorManager.ThemeColorLight2 => ThemeColorBackground2;

        PuThemePalette IOfficeColorManager.GetThemePalette(ColorBackgroundStyle backgroundStyle)
        {
            var types = new[] { ThemeColorType.Background1, ThemeColorType.Text1, ThemeColorType.Background2, ThemeColorType.Text2, ThemeColorType.Accent1,
                                ThemeColorType.Accent2, ThemeColorType.Accent3, ThemeColorType.Accent4, ThemeColorType.Accent5, ThemeColorType.Accent6 };
            return new PuThemePalette(GetThemeColors().Select((color, i) => new PuThemeColors(types[i], color, PaletteSteps.Select(step => GetSubColor(color, step)).ToList())));
        }

        ThemeColorType IOfficeColorManager.GetThemeColorType(PuColor color) => ((IOfficeColorManager)this).GetThemePalette(ColorBackgroundStyle.Unspecified).IsInTheme(color);

        void IOfficeColorManager.LockTheme(ColorBackgroundStyle backgroundStyle) => LockTheme();

        #endregion
    }
}
