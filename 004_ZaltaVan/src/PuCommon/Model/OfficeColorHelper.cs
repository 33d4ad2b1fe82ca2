using System;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;

namespace PuCommon.Model
{
    /// <summary>
    /// The colours of the Office document in use: its theme's colours, and the theme locked while
    /// the add-in recolours shapes. Each Office application gives its own.
    /// </summary>
    public abstract class OfficeColorHelper : ColorHelper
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
                var themeIndex = GetThemeColorIndex(puColor);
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
                var themeIndex = GetThemeColorIndex(puColor);
                if (themeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = themeIndex;
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        private MsoThemeColorIndex GetThemeColorIndex(PuColor puColor)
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
    }
}
