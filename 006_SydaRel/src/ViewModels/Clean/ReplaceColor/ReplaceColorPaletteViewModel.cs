/*
 * Builds a palette view model from a theme palette and holds the same color view models in two
 * layouts: grouped per theme color in ColumnColors, and row by row in RowColors. All colors start
 * disabled. TryEnableColor enables the ones that match a given color, DisableAllColors resets
 * them, and both raise HasColorsInUse. Both lists share the same instances, so a change made
 * through RowColors also shows through ColumnColors. GetTransposedThemeColor maps a color to the
 * same tint position under another theme color.
 */
using SydaRel.Model;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SydaRel.ViewModels.Clean.ReplaceColor
{
    class ReplaceColorPaletteViewModel : MainViewModel
    {
        public ReplaceColorPaletteViewModel(PuThemePalette palette, EventHandler onIsCheckedChange)
        {
            // ColumnColors must be built first, since SortColorsPerRow reads from it to lay out
            // the rows.
            ColumnColors = CreateThemePaletteColors(palette, onIsCheckedChange);
            RowColors = SortColorsPerRow(palette);
        }

        public List<PptColorViewModel> RowColors { get; }

        public List<PptThemeColorViewModel> ColumnColors { get; }

        public bool HasColorsInUse
        {
            get { return RowColors.Any(c => c.IsEnabled); }
        }

        private bool _shouldApplyToTints;
        public bool ShouldApplyToThemeColorsTints
        {
            get { return _shouldApplyToTints; }
            set
            {
                SetProperty(ref _shouldApplyToTints, value, "ShouldApplyToThemeColorsTints");
                foreach (PptColorViewModel color in RowColors)
                {
                    // Applying to tints hides the per-color checkboxes, and any change to this
                    // setting also clears every existing check.
                    color.IsCheckBoxVisible = !value;
                    color.IsChecked = false;
                }
            }
        }

        private static List<PptThemeColorViewModel> CreateThemePaletteColors(PuThemePalette palette,
            EventHandler onIsCheckedChange)
        {
            var colors = new List<PptThemeColorViewModel>(palette.ThemeColors.Count());
            foreach (PuThemeColors themeColor in palette.ThemeColors)
            {
                // Capacity is the principal color plus its SubColorsCount secondary colors, so
                // index 0 of each column is the principal color.
                var subcolors = new List<PptColorViewModel>(palette.SubColorsCount + 1);
                subcolors.Add(new PptColorViewModel(themeColor.PrincipalColor, onIsCheckedChange,
                    themeColor.ColorType) { IsEnabled = false });
                subcolors.AddRange(themeColor.SecondaryColors.Select(subColor =>
                    new PptColorViewModel(subColor, onIsCheckedChange, themeColor.ColorType) { IsEnabled = false }));
                colors.Add(new PptThemeColorViewModel(subcolors, onIsCheckedChange, themeColor.ColorType));
            }

            return colors;
        }

        /// <summary>
        /// Transposes the columns into row-major order, reusing the same instances. With two theme
        /// colors A and B and SubColorsCount 2, the order is A0, B0, A1, B1, A2, B2. Each column
        /// must hold at least SubColorsCount + 1 colors, or the indexing throws.
        /// </summary>
        private List<PptColorViewModel> SortColorsPerRow(PuThemePalette palette)
        {
            int columnCount = palette.ThemeColors.Count();
            List<PptColorViewModel> sortedColors = new List<PptColorViewModel>(
                palette.SubColorsCount * columnCount + columnCount);
            for (int i = 0; i < palette.SubColorsCount + 1; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    sortedColors.Add(ColumnColors[j].Colors[i]);
                }
            }

            return sortedColors;
        }

        public bool TryEnableColor(PptColorViewModel color)
        {
            // AlmostEquals with tolerance 1 matches near-identical colors, so every such entry is
            // enabled together, including duplicates in different columns.
            List<PptColorViewModel> colorsToReplace = RowColors.FindAll(c => c.PuColor.AlmostEquals(color.PuColor, 1));
            if (colorsToReplace.Count == 0)
                return false;
            foreach (PptColorViewModel colorToReplace in colorsToReplace)
            {
                colorToReplace.IsEnabled = true;
            }
            // Raised by hand because HasColorsInUse is computed from RowColors and has no setter
            // of its own.
            RaisePropertyChangedMvvmLight("HasColorsInUse");
            return true;
        }

        public void DisableAllColors()
        {
            foreach (PptColorViewModel color in RowColors)
            {
                color.IsEnabled = false;
                color.IsChecked = false;
            }
            RaisePropertyChangedMvvmLight("HasColorsInUse");
        }

        public PuColor GetTransposedThemeColor(ThemeColorType initialColorType, PuColor initialColor, ThemeColorType newColorType)
        {
            PptThemeColorViewModel initialColumnType = ColumnColors.Find(c => c.ThemeColorType == initialColorType);
            PptThemeColorViewModel newColumnType = ColumnColors.Find(c => c.ThemeColorType == newColorType);
            if (initialColumnType == null || newColumnType == null)
                return null;
            // The position found in the original column selects the entry at that same position in
            // the target column; -1 means the color was not found there.
            int tintIndex = initialColumnType.FindTintIndex(initialColor);
            if (tintIndex == -1 || tintIndex >= newColumnType.Colors.Count)
                return null;
            return newColumnType.Colors[tintIndex].PuColor;
        }
    }
}
