/*
 * Groups several color entries under one theme color type and gives the group its own checkbox.
 * The group reports changes to that checkbox through a handler supplied by its owner.
 * FindTintIndex finds where a given color sits in the group.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Clean.ReplaceColor
{
    internal class PptThemeColorViewModel : MainViewModel
    {
        private readonly EventHandler _onIsCheckedChange;
        private bool _isChecked;

        public PptThemeColorViewModel(List<PptColorViewModel> colors, EventHandler onIsCheckedChange, ThemeColorType themeColorType)
        {
            _onIsCheckedChange = onIsCheckedChange;
            // The list reference is stored as given, so later changes the caller makes to it
            // appear in Colors.
            Colors = colors;
            ThemeColorType = themeColorType;
        }

        public List<PptColorViewModel> Colors { get; }
        public ThemeColorType ThemeColorType { get; }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (SetProperty(ref _isChecked, value))
                {
                    // Called only when SetProperty reports a real change, with this group as
                    // sender.
                    _onIsCheckedChange.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int FindTintIndex(PuColor color)
        {
            // Returns the position of the first entry that AlmostEquals the color with a tolerance
            // of 1; if several entries match, the earliest wins, and List.FindIndex gives -1 when
            // none match.
            return Colors.FindIndex(c => c.PuColor.AlmostEquals(color, 1));
        }
    }
}
